namespace EkipConnect.Modules.Tools.InterfaceProtection
{
    public partial class configFrequency
    {
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;

        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraLayout.LayoutControl layoutControlOverFrequency;
        private UxTrackBar trackTime81gtS2;
        private DevExpress.XtraEditors.LabelControl info81gtS2Time;
        private DevExpress.XtraEditors.LabelControl info81gtSxThresholds;
        private DevExpress.XtraEditors.LabelControl lblThreshold81H;
        private UxRangeTrackBar rangeThreshold81gtSx;
        private DevExpress.XtraEditors.LabelControl lbl81HS2TripTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThresholds81gtSx;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime81gtS2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraLayout.LayoutControl layoutControlUnderFrequency;
        private DevExpress.XtraEditors.LabelControl info81ltS2Time;
        private DevExpress.XtraEditors.LabelControl lbl81LS1TripTime;
        private UxTrackBar trackTime81ltS2;
        private DevExpress.XtraEditors.LabelControl info81ltSxThresholds;
        private DevExpress.XtraEditors.LabelControl lblThreshold81L;
        private UxRangeTrackBar rangeThreshold81ltSx;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupThreshold81ltSx;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime81ltS2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementOverFrequency;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementUnderFrequency;
        private DevExpress.XtraEditors.LabelControl labelClose;
        private DevExpress.XtraEditors.LabelControl labelTitle;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private UxTrackBar trackTime81ltS1;
        private DevExpress.XtraEditors.LabelControl info81ltS1Time;
        private DevExpress.XtraEditors.LabelControl lbl81LS2TripTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private UxTrackBar trackTime81gtS1;
        private DevExpress.XtraEditors.LabelControl info81gtS1Time;
        private DevExpress.XtraEditors.LabelControl lbl81HS1TripTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime81gtS1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LabelControl status81ltS1Time;
        private DevExpress.XtraEditors.LabelControl status81ltS2Time;
        private DevExpress.XtraEditors.LabelControl status81ltSxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81ltSxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81ltS2Time;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81ltS1Time;
        private DevExpress.XtraEditors.LabelControl status81gtS2Time;
        private DevExpress.XtraEditors.LabelControl status81gtS1Time;
        private DevExpress.XtraEditors.LabelControl status81gtSxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81gtSxThresholds;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81gtS2Time;
        private DevExpress.XtraLayout.LayoutControlItem layoutStatus81gtS1Time;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupTime81ltS1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(configFrequency));
            UxThumbInfo uxThumbInfo1 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo1 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo2 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo3 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo4 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo2 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo3 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo5 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo6 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo7 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo8 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo4 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo9 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo5 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo10 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo6 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo11 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo7 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo12 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo8 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo9 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo13 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo14 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo15 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo16 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo10 = new UxThumbInfo();
            UxThumbInfo uxThumbInfo11 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo17 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo18 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo19 = new UxBoundInfo();
            UxBoundInfo uxBoundInfo20 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo12 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo21 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo13 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo22 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo14 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo23 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo15 = new UxThumbInfo();
            UxBoundInfo uxBoundInfo24 = new UxBoundInfo();
            UxThumbInfo uxThumbInfo16 = new UxThumbInfo();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlUnderFrequency = new DevExpress.XtraLayout.LayoutControl();
            this.status81ltS1Time = new DevExpress.XtraEditors.LabelControl();
            this.status81ltS2Time = new DevExpress.XtraEditors.LabelControl();
            this.status81ltSxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.trackTime81ltS1 = new EkipConnect.Modules.UxTrackBar();
            this.info81ltS1Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl81LS2TripTime = new DevExpress.XtraEditors.LabelControl();
            this.info81ltS2Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl81LS1TripTime = new DevExpress.XtraEditors.LabelControl();
            this.trackTime81ltS2 = new EkipConnect.Modules.UxTrackBar();
            this.info81ltSxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.lblThreshold81L = new DevExpress.XtraEditors.LabelControl();
            this.rangeThreshold81ltSx = new EkipConnect.Modules.UxRangeTrackBar();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThreshold81ltSx = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81ltSxThresholds = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTime81ltS2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81ltS2Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTime81ltS1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81ltS1Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControlOverFrequency = new DevExpress.XtraLayout.LayoutControl();
            this.status81gtS2Time = new DevExpress.XtraEditors.LabelControl();
            this.status81gtS1Time = new DevExpress.XtraEditors.LabelControl();
            this.status81gtSxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.trackTime81gtS1 = new EkipConnect.Modules.UxTrackBar();
            this.info81gtS1Time = new DevExpress.XtraEditors.LabelControl();
            this.lbl81HS1TripTime = new DevExpress.XtraEditors.LabelControl();
            this.trackTime81gtS2 = new EkipConnect.Modules.UxTrackBar();
            this.info81gtS2Time = new DevExpress.XtraEditors.LabelControl();
            this.info81gtSxThresholds = new DevExpress.XtraEditors.LabelControl();
            this.lblThreshold81H = new DevExpress.XtraEditors.LabelControl();
            this.rangeThreshold81gtSx = new EkipConnect.Modules.UxRangeTrackBar();
            this.lbl81HS2TripTime = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroupThresholds81gtSx = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81gtSxThresholds = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupTime81gtS2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81gtS2Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupTime81gtS1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutStatus81gtS1Time = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionElementOverFrequency = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionElementUnderFrequency = new DevExpress.XtraBars.Navigation.AccordionControlElement();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUnderFrequency)).BeginInit();
            this.layoutControlUnderFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81ltSx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81ltSx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold81ltSx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltSxThresholds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81ltS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltS2Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81ltS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltS1Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOverFrequency)).BeginInit();
            this.layoutControlOverFrequency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81gtSx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81gtSx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds81gtSx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtSxThresholds)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81gtS2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtS2Time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81gtS1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtS1Time)).BeginInit();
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
            this.accordionElementOverFrequency,
            this.accordionElementUnderFrequency});
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer1.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer1.Controls.Add(this.layoutControlUnderFrequency);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControlUnderFrequency
            // 
            resources.ApplyResources(this.layoutControlUnderFrequency, "layoutControlUnderFrequency");
            this.layoutControlUnderFrequency.Controls.Add(this.status81ltS1Time);
            this.layoutControlUnderFrequency.Controls.Add(this.status81ltS2Time);
            this.layoutControlUnderFrequency.Controls.Add(this.status81ltSxThresholds);
            this.layoutControlUnderFrequency.Controls.Add(this.trackTime81ltS1);
            this.layoutControlUnderFrequency.Controls.Add(this.info81ltS1Time);
            this.layoutControlUnderFrequency.Controls.Add(this.lbl81LS2TripTime);
            this.layoutControlUnderFrequency.Controls.Add(this.info81ltS2Time);
            this.layoutControlUnderFrequency.Controls.Add(this.lbl81LS1TripTime);
            this.layoutControlUnderFrequency.Controls.Add(this.trackTime81ltS2);
            this.layoutControlUnderFrequency.Controls.Add(this.info81ltSxThresholds);
            this.layoutControlUnderFrequency.Controls.Add(this.lblThreshold81L);
            this.layoutControlUnderFrequency.Controls.Add(this.rangeThreshold81ltSx);
            this.layoutControlUnderFrequency.Name = "layoutControlUnderFrequency";
            this.layoutControlUnderFrequency.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(912, 53, 427, 559);
            this.layoutControlUnderFrequency.Root = this.layoutControlGroup5;
            // 
            // status81ltS1Time
            // 
            resources.ApplyResources(this.status81ltS1Time, "status81ltS1Time");
            this.status81ltS1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81ltS1Time.Appearance.Image")));
            this.status81ltS1Time.Appearance.Options.UseImage = true;
            this.status81ltS1Time.Name = "status81ltS1Time";
            this.status81ltS1Time.StyleController = this.layoutControlUnderFrequency;
            // 
            // status81ltS2Time
            // 
            resources.ApplyResources(this.status81ltS2Time, "status81ltS2Time");
            this.status81ltS2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81ltS2Time.Appearance.Image")));
            this.status81ltS2Time.Appearance.Options.UseImage = true;
            this.status81ltS2Time.Name = "status81ltS2Time";
            this.status81ltS2Time.StyleController = this.layoutControlUnderFrequency;
            // 
            // status81ltSxThresholds
            // 
            resources.ApplyResources(this.status81ltSxThresholds, "status81ltSxThresholds");
            this.status81ltSxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81ltSxThresholds.Appearance.Image")));
            this.status81ltSxThresholds.Appearance.Options.UseImage = true;
            this.status81ltSxThresholds.Name = "status81ltSxThresholds";
            this.status81ltSxThresholds.StyleController = this.layoutControlUnderFrequency;
            // 
            // trackTime81ltS1
            // 
            resources.ApplyResources(this.trackTime81ltS1, "trackTime81ltS1");
            this.trackTime81ltS1.BottomEditValue = 0.05D;
            this.trackTime81ltS1.Name = "trackTime81ltS1";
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
            uxThumbInfo1.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo1.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo1.TextBorderVisible = false;
            uxThumbInfo1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo1.TextVisible = true;
            uxThumbInfo1.Visible = true;
            this.trackTime81ltS1.Properties.BottomThumbInfo = uxThumbInfo1;
            this.trackTime81ltS1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime81ltS1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo1.Text = "3 s";
            uxBoundInfo1.Visible = true;
            this.trackTime81ltS1.Properties.MaxBottomInfo = uxBoundInfo1;
            this.trackTime81ltS1.Properties.Maximum = 300;
            uxBoundInfo2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo2.Text = null;
            uxBoundInfo2.Visible = false;
            this.trackTime81ltS1.Properties.MaxTopInfo = uxBoundInfo2;
            uxBoundInfo3.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo3.Text = "0.05 s";
            uxBoundInfo3.Visible = true;
            this.trackTime81ltS1.Properties.MinBottomInfo = uxBoundInfo3;
            this.trackTime81ltS1.Properties.Minimum = 5;
            uxBoundInfo4.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo4.Text = null;
            uxBoundInfo4.Visible = false;
            this.trackTime81ltS1.Properties.MinTopInfo = uxBoundInfo4;
            this.trackTime81ltS1.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime81ltS1.Properties.Orientation")));
            this.trackTime81ltS1.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackTime81ltS1.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo2.EngineeringFormat = false;
            uxThumbInfo2.EngineeringFormatUnit = null;
            uxThumbInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo2.FormatString = "81<.S1";
            uxThumbInfo2.Image = null;
            uxThumbInfo2.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo2.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo2.ImageVisible = false;
            uxThumbInfo2.Multiplier = 1D;
            uxThumbInfo2.Offset = 0D;
            uxThumbInfo2.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo2.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo2.TextBorderVisible = false;
            uxThumbInfo2.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo2.TextVisible = true;
            uxThumbInfo2.Visible = true;
            this.trackTime81ltS1.Properties.TopThumbInfo = uxThumbInfo2;
            this.trackTime81ltS1.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackTime81ltS1.StyleController = this.layoutControlUnderFrequency;
            this.trackTime81ltS1.TopEditValue = 5D;
            this.trackTime81ltS1.Value = 5;
            // 
            // info81ltS1Time
            // 
            resources.ApplyResources(this.info81ltS1Time, "info81ltS1Time");
            this.info81ltS1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81ltS1Time.Appearance.Image")));
            this.info81ltS1Time.Appearance.Options.UseImage = true;
            this.info81ltS1Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81ltS1Time.AppearanceHovered.Image")));
            this.info81ltS1Time.AppearanceHovered.Options.UseImage = true;
            this.info81ltS1Time.Name = "info81ltS1Time";
            this.info81ltS1Time.StyleController = this.layoutControlUnderFrequency;
            // 
            // lbl81LS2TripTime
            // 
            resources.ApplyResources(this.lbl81LS2TripTime, "lbl81LS2TripTime");
            this.lbl81LS2TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl81LS2TripTime.Appearance.Font")));
            this.lbl81LS2TripTime.Appearance.Options.UseFont = true;
            this.lbl81LS2TripTime.Name = "lbl81LS2TripTime";
            this.lbl81LS2TripTime.StyleController = this.layoutControlUnderFrequency;
            // 
            // info81ltS2Time
            // 
            resources.ApplyResources(this.info81ltS2Time, "info81ltS2Time");
            this.info81ltS2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81ltS2Time.Appearance.Image")));
            this.info81ltS2Time.Appearance.Options.UseImage = true;
            this.info81ltS2Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81ltS2Time.AppearanceHovered.Image")));
            this.info81ltS2Time.AppearanceHovered.Options.UseImage = true;
            this.info81ltS2Time.Name = "info81ltS2Time";
            this.info81ltS2Time.StyleController = this.layoutControlUnderFrequency;
            // 
            // lbl81LS1TripTime
            // 
            resources.ApplyResources(this.lbl81LS1TripTime, "lbl81LS1TripTime");
            this.lbl81LS1TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl81LS1TripTime.Appearance.Font")));
            this.lbl81LS1TripTime.Appearance.Options.UseFont = true;
            this.lbl81LS1TripTime.Name = "lbl81LS1TripTime";
            this.lbl81LS1TripTime.StyleController = this.layoutControlUnderFrequency;
            // 
            // trackTime81ltS2
            // 
            resources.ApplyResources(this.trackTime81ltS2, "trackTime81ltS2");
            this.trackTime81ltS2.BottomEditValue = 0.05D;
            this.trackTime81ltS2.Name = "trackTime81ltS2";
            uxThumbInfo3.EngineeringFormat = false;
            uxThumbInfo3.EngineeringFormatUnit = null;
            uxThumbInfo3.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo3.FormatString = "{0} s";
            uxThumbInfo3.Image = null;
            uxThumbInfo3.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo3.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo3.ImageVisible = false;
            uxThumbInfo3.Multiplier = 0.01D;
            uxThumbInfo3.Offset = 0D;
            uxThumbInfo3.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo3.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo3.TextBorderVisible = false;
            uxThumbInfo3.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo3.TextVisible = true;
            uxThumbInfo3.Visible = true;
            this.trackTime81ltS2.Properties.BottomThumbInfo = uxThumbInfo3;
            this.trackTime81ltS2.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime81ltS2.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo5.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo5.Text = "3 s";
            uxBoundInfo5.Visible = true;
            this.trackTime81ltS2.Properties.MaxBottomInfo = uxBoundInfo5;
            this.trackTime81ltS2.Properties.Maximum = 300;
            uxBoundInfo6.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo6.Text = null;
            uxBoundInfo6.Visible = false;
            this.trackTime81ltS2.Properties.MaxTopInfo = uxBoundInfo6;
            uxBoundInfo7.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo7.Text = "0.05 s";
            uxBoundInfo7.Visible = true;
            this.trackTime81ltS2.Properties.MinBottomInfo = uxBoundInfo7;
            this.trackTime81ltS2.Properties.Minimum = 5;
            uxBoundInfo8.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo8.Text = null;
            uxBoundInfo8.Visible = false;
            this.trackTime81ltS2.Properties.MinTopInfo = uxBoundInfo8;
            this.trackTime81ltS2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime81ltS2.Properties.Orientation")));
            this.trackTime81ltS2.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackTime81ltS2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo4.EngineeringFormat = false;
            uxThumbInfo4.EngineeringFormatUnit = null;
            uxThumbInfo4.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo4.FormatString = "81<.S2";
            uxThumbInfo4.Image = null;
            uxThumbInfo4.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo4.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo4.ImageVisible = false;
            uxThumbInfo4.Multiplier = 1D;
            uxThumbInfo4.Offset = 0D;
            uxThumbInfo4.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo4.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo4.TextBorderVisible = false;
            uxThumbInfo4.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo4.TextVisible = true;
            uxThumbInfo4.Visible = true;
            this.trackTime81ltS2.Properties.TopThumbInfo = uxThumbInfo4;
            this.trackTime81ltS2.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackTime81ltS2.StyleController = this.layoutControlUnderFrequency;
            this.trackTime81ltS2.TopEditValue = 5D;
            this.trackTime81ltS2.Value = 5;
            // 
            // info81ltSxThresholds
            // 
            resources.ApplyResources(this.info81ltSxThresholds, "info81ltSxThresholds");
            this.info81ltSxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81ltSxThresholds.Appearance.Image")));
            this.info81ltSxThresholds.Appearance.Options.UseImage = true;
            this.info81ltSxThresholds.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81ltSxThresholds.AppearanceHovered.Image")));
            this.info81ltSxThresholds.AppearanceHovered.Options.UseImage = true;
            this.info81ltSxThresholds.Name = "info81ltSxThresholds";
            this.info81ltSxThresholds.StyleController = this.layoutControlUnderFrequency;
            // 
            // lblThreshold81L
            // 
            resources.ApplyResources(this.lblThreshold81L, "lblThreshold81L");
            this.lblThreshold81L.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblThreshold81L.Appearance.Font")));
            this.lblThreshold81L.Appearance.Options.UseFont = true;
            this.lblThreshold81L.Name = "lblThreshold81L";
            this.lblThreshold81L.StyleController = this.layoutControlUnderFrequency;
            // 
            // rangeThreshold81ltSx
            // 
            resources.ApplyResources(this.rangeThreshold81ltSx, "rangeThreshold81ltSx");
            this.rangeThreshold81ltSx.Name = "rangeThreshold81ltSx";
            this.rangeThreshold81ltSx.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.rangeThreshold81ltSx.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo9.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo9.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo9.Text = "50 Hz";
            uxBoundInfo9.Visible = true;
            this.rangeThreshold81ltSx.Properties.MaxBottomInfo = uxBoundInfo9;
            uxThumbInfo5.EngineeringFormat = false;
            uxThumbInfo5.EngineeringFormatUnit = null;
            uxThumbInfo5.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo5.FormatString = "{0} Hz";
            uxThumbInfo5.Image = null;
            uxThumbInfo5.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo5.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo5.ImageVisible = false;
            uxThumbInfo5.Multiplier = 0.1D;
            uxThumbInfo5.Offset = 0D;
            uxThumbInfo5.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo5.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo5.TextBorderVisible = false;
            uxThumbInfo5.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo5.TextVisible = true;
            uxThumbInfo5.Visible = true;
            this.rangeThreshold81ltSx.Properties.MaxBottomThumbInfo = uxThumbInfo5;
            this.rangeThreshold81ltSx.Properties.Maximum = 500;
            uxBoundInfo10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo10.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo10.Text = null;
            uxBoundInfo10.Visible = false;
            this.rangeThreshold81ltSx.Properties.MaxTopInfo = uxBoundInfo10;
            uxThumbInfo6.EngineeringFormat = false;
            uxThumbInfo6.EngineeringFormatUnit = null;
            uxThumbInfo6.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo6.FormatString = "81<.S1";
            uxThumbInfo6.Image = null;
            uxThumbInfo6.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo6.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo6.ImageVisible = false;
            uxThumbInfo6.Multiplier = 1D;
            uxThumbInfo6.Offset = 0D;
            uxThumbInfo6.TextBackgroundColor = System.Drawing.Color.Empty;
            uxThumbInfo6.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo6.TextBorderVisible = false;
            uxThumbInfo6.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo6.TextVisible = true;
            uxThumbInfo6.Visible = true;
            this.rangeThreshold81ltSx.Properties.MaxTopThumbInfo = uxThumbInfo6;
            uxBoundInfo11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo11.Text = "47 Hz";
            uxBoundInfo11.Visible = true;
            this.rangeThreshold81ltSx.Properties.MinBottomInfo = uxBoundInfo11;
            uxThumbInfo7.EngineeringFormat = false;
            uxThumbInfo7.EngineeringFormatUnit = null;
            uxThumbInfo7.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo7.FormatString = "{0} Hz";
            uxThumbInfo7.Image = null;
            uxThumbInfo7.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo7.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo7.ImageVisible = false;
            uxThumbInfo7.Multiplier = 0.1D;
            uxThumbInfo7.Offset = 0D;
            uxThumbInfo7.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo7.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo7.TextBorderVisible = false;
            uxThumbInfo7.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo7.TextVisible = true;
            uxThumbInfo7.Visible = true;
            this.rangeThreshold81ltSx.Properties.MinBottomThumbInfo = uxThumbInfo7;
            this.rangeThreshold81ltSx.Properties.Minimum = 470;
            uxBoundInfo12.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo12.Text = null;
            uxBoundInfo12.Visible = false;
            this.rangeThreshold81ltSx.Properties.MinTopInfo = uxBoundInfo12;
            uxThumbInfo8.EngineeringFormat = false;
            uxThumbInfo8.EngineeringFormatUnit = null;
            uxThumbInfo8.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo8.FormatString = "81<.S2";
            uxThumbInfo8.Image = null;
            uxThumbInfo8.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo8.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo8.ImageVisible = false;
            uxThumbInfo8.Multiplier = 1D;
            uxThumbInfo8.Offset = 0D;
            uxThumbInfo8.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo8.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo8.TextBorderVisible = false;
            uxThumbInfo8.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo8.TextVisible = true;
            uxThumbInfo8.Visible = true;
            this.rangeThreshold81ltSx.Properties.MinTopThumbInfo = uxThumbInfo8;
            this.rangeThreshold81ltSx.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("rangeThreshold81ltSx.Properties.Orientation")));
            this.rangeThreshold81ltSx.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.rangeThreshold81ltSx.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.rangeThreshold81ltSx.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.rangeThreshold81ltSx.StyleController = this.layoutControlUnderFrequency;
            this.rangeThreshold81ltSx.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(470, 470);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThreshold81ltSx,
            this.layoutControlGroupTime81ltS2,
            this.emptySpaceItem2,
            this.layoutControlGroupTime81ltS1});
            this.layoutControlGroup5.Name = "Root";
            this.layoutControlGroup5.Size = new System.Drawing.Size(411, 439);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlGroupThreshold81ltSx
            // 
            this.layoutControlGroupThreshold81ltSx.GroupBordersVisible = false;
            this.layoutControlGroupThreshold81ltSx.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutStatus81ltSxThresholds});
            this.layoutControlGroupThreshold81ltSx.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThreshold81ltSx.Name = "layoutControlGroupThreshold81ltSx";
            this.layoutControlGroupThreshold81ltSx.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroupThreshold81ltSx.Tag = "Threshold81ltS1, Threshold81ltS2 ";
            // 
            // layoutControlItem8
            // 
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Control = this.lblThreshold81L;
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem3";
            this.layoutControlItem8.Size = new System.Drawing.Size(126, 20);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Control = this.info81ltSxThresholds;
            this.layoutControlItem15.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem15.Name = "layoutControlItem4";
            this.layoutControlItem15.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Control = this.rangeThreshold81ltSx;
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem16.Name = "layoutControlItem7";
            this.layoutControlItem16.Size = new System.Drawing.Size(391, 78);
            this.layoutControlItem16.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutStatus81ltSxThresholds
            // 
            resources.ApplyResources(this.layoutStatus81ltSxThresholds, "layoutStatus81ltSxThresholds");
            this.layoutStatus81ltSxThresholds.Control = this.status81ltSxThresholds;
            this.layoutStatus81ltSxThresholds.Location = new System.Drawing.Point(146, 0);
            this.layoutStatus81ltSxThresholds.Name = "layoutStatus81ltSxThresholds";
            this.layoutStatus81ltSxThresholds.Size = new System.Drawing.Size(245, 20);
            this.layoutStatus81ltSxThresholds.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81ltSxThresholds.TextVisible = false;
            // 
            // layoutControlGroupTime81ltS2
            // 
            this.layoutControlGroupTime81ltS2.GroupBordersVisible = false;
            this.layoutControlGroupTime81ltS2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem17,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutStatus81ltS2Time});
            this.layoutControlGroupTime81ltS2.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroupTime81ltS2.Name = "layoutControlGroupTime81ltS2";
            this.layoutControlGroupTime81ltS2.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroupTime81ltS2.Tag = "Time81ltS2";
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this.trackTime81ltS2;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem17.Name = "layoutControlItem9";
            this.layoutControlItem17.Size = new System.Drawing.Size(391, 78);
            this.layoutControlItem17.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem17.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Control = this.lbl81LS1TripTime;
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem10";
            this.layoutControlItem18.Size = new System.Drawing.Size(153, 20);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextVisible = false;
            // 
            // layoutControlItem19
            // 
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Control = this.info81ltS2Time;
            this.layoutControlItem19.Location = new System.Drawing.Point(153, 0);
            this.layoutControlItem19.Name = "layoutControlItem11";
            this.layoutControlItem19.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            this.layoutControlItem19.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutStatus81ltS2Time
            // 
            resources.ApplyResources(this.layoutStatus81ltS2Time, "layoutStatus81ltS2Time");
            this.layoutStatus81ltS2Time.Control = this.status81ltS2Time;
            this.layoutStatus81ltS2Time.Location = new System.Drawing.Point(173, 0);
            this.layoutStatus81ltS2Time.Name = "layoutStatus81ltS2Time";
            this.layoutStatus81ltS2Time.Size = new System.Drawing.Size(218, 20);
            this.layoutStatus81ltS2Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81ltS2Time.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 276);
            this.emptySpaceItem2.Name = "emptySpaceItem1";
            this.emptySpaceItem2.Size = new System.Drawing.Size(391, 143);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTime81ltS1
            // 
            this.layoutControlGroupTime81ltS1.GroupBordersVisible = false;
            this.layoutControlGroupTime81ltS1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutStatus81ltS1Time,
            this.layoutControlItem22});
            this.layoutControlGroupTime81ltS1.Location = new System.Drawing.Point(0, 196);
            this.layoutControlGroupTime81ltS1.Name = "layoutControlGroupTime81ltS1";
            this.layoutControlGroupTime81ltS1.Size = new System.Drawing.Size(391, 80);
            this.layoutControlGroupTime81ltS1.Tag = "Time81S1";
            // 
            // layoutControlItem20
            // 
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Control = this.lbl81LS2TripTime;
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(347, 20);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Control = this.info81ltS1Time;
            this.layoutControlItem21.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextVisible = false;
            this.layoutControlItem21.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutStatus81ltS1Time
            // 
            resources.ApplyResources(this.layoutStatus81ltS1Time, "layoutStatus81ltS1Time");
            this.layoutStatus81ltS1Time.Control = this.status81ltS1Time;
            this.layoutStatus81ltS1Time.Location = new System.Drawing.Point(367, 0);
            this.layoutStatus81ltS1Time.Name = "layoutStatus81ltS1Time";
            this.layoutStatus81ltS1Time.Size = new System.Drawing.Size(24, 20);
            this.layoutStatus81ltS1Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81ltS1Time.TextVisible = false;
            // 
            // layoutControlItem22
            // 
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Control = this.trackTime81ltS1;
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(391, 60);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.accordionContentContainer2.Appearance.Options.UseBackColor = true;
            this.accordionContentContainer2.Controls.Add(this.layoutControlOverFrequency);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControlOverFrequency
            // 
            resources.ApplyResources(this.layoutControlOverFrequency, "layoutControlOverFrequency");
            this.layoutControlOverFrequency.Controls.Add(this.status81gtS2Time);
            this.layoutControlOverFrequency.Controls.Add(this.status81gtS1Time);
            this.layoutControlOverFrequency.Controls.Add(this.status81gtSxThresholds);
            this.layoutControlOverFrequency.Controls.Add(this.trackTime81gtS1);
            this.layoutControlOverFrequency.Controls.Add(this.info81gtS1Time);
            this.layoutControlOverFrequency.Controls.Add(this.lbl81HS1TripTime);
            this.layoutControlOverFrequency.Controls.Add(this.trackTime81gtS2);
            this.layoutControlOverFrequency.Controls.Add(this.info81gtS2Time);
            this.layoutControlOverFrequency.Controls.Add(this.info81gtSxThresholds);
            this.layoutControlOverFrequency.Controls.Add(this.lblThreshold81H);
            this.layoutControlOverFrequency.Controls.Add(this.rangeThreshold81gtSx);
            this.layoutControlOverFrequency.Controls.Add(this.lbl81HS2TripTime);
            this.layoutControlOverFrequency.Name = "layoutControlOverFrequency";
            this.layoutControlOverFrequency.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(660, 137, 479, 612);
            this.layoutControlOverFrequency.Root = this.layoutControlGroup4;
            // 
            // status81gtS2Time
            // 
            resources.ApplyResources(this.status81gtS2Time, "status81gtS2Time");
            this.status81gtS2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81gtS2Time.Appearance.Image")));
            this.status81gtS2Time.Appearance.Options.UseImage = true;
            this.status81gtS2Time.Name = "status81gtS2Time";
            this.status81gtS2Time.StyleController = this.layoutControlOverFrequency;
            // 
            // status81gtS1Time
            // 
            resources.ApplyResources(this.status81gtS1Time, "status81gtS1Time");
            this.status81gtS1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81gtS1Time.Appearance.Image")));
            this.status81gtS1Time.Appearance.Options.UseImage = true;
            this.status81gtS1Time.Name = "status81gtS1Time";
            this.status81gtS1Time.StyleController = this.layoutControlOverFrequency;
            // 
            // status81gtSxThresholds
            // 
            resources.ApplyResources(this.status81gtSxThresholds, "status81gtSxThresholds");
            this.status81gtSxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("status81gtSxThresholds.Appearance.Image")));
            this.status81gtSxThresholds.Appearance.Options.UseImage = true;
            this.status81gtSxThresholds.Name = "status81gtSxThresholds";
            this.status81gtSxThresholds.StyleController = this.layoutControlOverFrequency;
            // 
            // trackTime81gtS1
            // 
            resources.ApplyResources(this.trackTime81gtS1, "trackTime81gtS1");
            this.trackTime81gtS1.BottomEditValue = 0.05D;
            this.trackTime81gtS1.Name = "trackTime81gtS1";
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
            uxThumbInfo9.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo9.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo9.TextBorderVisible = false;
            uxThumbInfo9.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo9.TextVisible = true;
            uxThumbInfo9.Visible = true;
            this.trackTime81gtS1.Properties.BottomThumbInfo = uxThumbInfo9;
            this.trackTime81gtS1.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime81gtS1.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo13.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo13.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo13.Text = "1 s";
            uxBoundInfo13.Visible = true;
            this.trackTime81gtS1.Properties.MaxBottomInfo = uxBoundInfo13;
            this.trackTime81gtS1.Properties.Maximum = 100;
            uxBoundInfo14.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo14.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo14.Text = null;
            uxBoundInfo14.Visible = false;
            this.trackTime81gtS1.Properties.MaxTopInfo = uxBoundInfo14;
            uxBoundInfo15.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo15.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo15.Text = "0.05 s";
            uxBoundInfo15.Visible = true;
            this.trackTime81gtS1.Properties.MinBottomInfo = uxBoundInfo15;
            this.trackTime81gtS1.Properties.Minimum = 5;
            uxBoundInfo16.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo16.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo16.Text = null;
            uxBoundInfo16.Visible = false;
            this.trackTime81gtS1.Properties.MinTopInfo = uxBoundInfo16;
            this.trackTime81gtS1.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime81gtS1.Properties.Orientation")));
            this.trackTime81gtS1.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackTime81gtS1.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo10.EngineeringFormat = false;
            uxThumbInfo10.EngineeringFormatUnit = null;
            uxThumbInfo10.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo10.FormatString = "81>.S1";
            uxThumbInfo10.Image = null;
            uxThumbInfo10.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo10.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo10.ImageVisible = false;
            uxThumbInfo10.Multiplier = 1D;
            uxThumbInfo10.Offset = 0D;
            uxThumbInfo10.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo10.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo10.TextBorderVisible = false;
            uxThumbInfo10.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo10.TextVisible = true;
            uxThumbInfo10.Visible = true;
            this.trackTime81gtS1.Properties.TopThumbInfo = uxThumbInfo10;
            this.trackTime81gtS1.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackTime81gtS1.StyleController = this.layoutControlOverFrequency;
            this.trackTime81gtS1.TopEditValue = 5D;
            this.trackTime81gtS1.Value = 5;
            // 
            // info81gtS1Time
            // 
            resources.ApplyResources(this.info81gtS1Time, "info81gtS1Time");
            this.info81gtS1Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81gtS1Time.Appearance.Image")));
            this.info81gtS1Time.Appearance.Options.UseImage = true;
            this.info81gtS1Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81gtS1Time.AppearanceHovered.Image")));
            this.info81gtS1Time.AppearanceHovered.Options.UseImage = true;
            this.info81gtS1Time.Name = "info81gtS1Time";
            this.info81gtS1Time.StyleController = this.layoutControlOverFrequency;
            // 
            // lbl81HS1TripTime
            // 
            resources.ApplyResources(this.lbl81HS1TripTime, "lbl81HS1TripTime");
            this.lbl81HS1TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl81HS1TripTime.Appearance.Font")));
            this.lbl81HS1TripTime.Appearance.Options.UseFont = true;
            this.lbl81HS1TripTime.Name = "lbl81HS1TripTime";
            this.lbl81HS1TripTime.StyleController = this.layoutControlOverFrequency;
            // 
            // trackTime81gtS2
            // 
            resources.ApplyResources(this.trackTime81gtS2, "trackTime81gtS2");
            this.trackTime81gtS2.BottomEditValue = 0.05D;
            this.trackTime81gtS2.Name = "trackTime81gtS2";
            uxThumbInfo11.EngineeringFormat = false;
            uxThumbInfo11.EngineeringFormatUnit = null;
            uxThumbInfo11.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo11.FormatString = "{0} s";
            uxThumbInfo11.Image = null;
            uxThumbInfo11.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo11.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo11.ImageVisible = false;
            uxThumbInfo11.Multiplier = 0.01D;
            uxThumbInfo11.Offset = 0D;
            uxThumbInfo11.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo11.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo11.TextBorderVisible = false;
            uxThumbInfo11.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo11.TextVisible = true;
            uxThumbInfo11.Visible = true;
            this.trackTime81gtS2.Properties.BottomThumbInfo = uxThumbInfo11;
            this.trackTime81gtS2.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackTime81gtS2.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo17.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo17.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo17.Text = "1 s";
            uxBoundInfo17.Visible = true;
            this.trackTime81gtS2.Properties.MaxBottomInfo = uxBoundInfo17;
            this.trackTime81gtS2.Properties.Maximum = 100;
            uxBoundInfo18.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo18.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo18.Text = null;
            uxBoundInfo18.Visible = false;
            this.trackTime81gtS2.Properties.MaxTopInfo = uxBoundInfo18;
            uxBoundInfo19.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo19.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo19.Text = "0.05 s";
            uxBoundInfo19.Visible = true;
            this.trackTime81gtS2.Properties.MinBottomInfo = uxBoundInfo19;
            this.trackTime81gtS2.Properties.Minimum = 5;
            uxBoundInfo20.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo20.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo20.Text = null;
            uxBoundInfo20.Visible = false;
            this.trackTime81gtS2.Properties.MinTopInfo = uxBoundInfo20;
            this.trackTime81gtS2.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("trackTime81gtS2.Properties.Orientation")));
            this.trackTime81gtS2.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.trackTime81gtS2.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            uxThumbInfo12.EngineeringFormat = false;
            uxThumbInfo12.EngineeringFormatUnit = null;
            uxThumbInfo12.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo12.FormatString = "81>.S2";
            uxThumbInfo12.Image = null;
            uxThumbInfo12.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo12.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo12.ImageVisible = false;
            uxThumbInfo12.Multiplier = 1D;
            uxThumbInfo12.Offset = 0D;
            uxThumbInfo12.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo12.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo12.TextBorderVisible = false;
            uxThumbInfo12.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo12.TextVisible = true;
            uxThumbInfo12.Visible = true;
            this.trackTime81gtS2.Properties.TopThumbInfo = uxThumbInfo12;
            this.trackTime81gtS2.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.trackTime81gtS2.StyleController = this.layoutControlOverFrequency;
            this.trackTime81gtS2.TopEditValue = 5D;
            this.trackTime81gtS2.Value = 5;
            // 
            // info81gtS2Time
            // 
            resources.ApplyResources(this.info81gtS2Time, "info81gtS2Time");
            this.info81gtS2Time.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81gtS2Time.Appearance.Image")));
            this.info81gtS2Time.Appearance.Options.UseImage = true;
            this.info81gtS2Time.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81gtS2Time.AppearanceHovered.Image")));
            this.info81gtS2Time.AppearanceHovered.Options.UseImage = true;
            this.info81gtS2Time.Name = "info81gtS2Time";
            this.info81gtS2Time.StyleController = this.layoutControlOverFrequency;
            // 
            // info81gtSxThresholds
            // 
            resources.ApplyResources(this.info81gtSxThresholds, "info81gtSxThresholds");
            this.info81gtSxThresholds.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("info81gtSxThresholds.Appearance.Image")));
            this.info81gtSxThresholds.Appearance.Options.UseImage = true;
            this.info81gtSxThresholds.AppearanceHovered.Image = ((System.Drawing.Image)(resources.GetObject("info81gtSxThresholds.AppearanceHovered.Image")));
            this.info81gtSxThresholds.AppearanceHovered.Options.UseImage = true;
            this.info81gtSxThresholds.Name = "info81gtSxThresholds";
            this.info81gtSxThresholds.StyleController = this.layoutControlOverFrequency;
            // 
            // lblThreshold81H
            // 
            resources.ApplyResources(this.lblThreshold81H, "lblThreshold81H");
            this.lblThreshold81H.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblThreshold81H.Appearance.Font")));
            this.lblThreshold81H.Appearance.Options.UseFont = true;
            this.lblThreshold81H.Name = "lblThreshold81H";
            this.lblThreshold81H.StyleController = this.layoutControlOverFrequency;
            // 
            // rangeThreshold81gtSx
            // 
            resources.ApplyResources(this.rangeThreshold81gtSx, "rangeThreshold81gtSx");
            this.rangeThreshold81gtSx.Name = "rangeThreshold81gtSx";
            this.rangeThreshold81gtSx.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.rangeThreshold81gtSx.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            uxBoundInfo21.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo21.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo21.Text = "52 Hz";
            uxBoundInfo21.Visible = true;
            this.rangeThreshold81gtSx.Properties.MaxBottomInfo = uxBoundInfo21;
            uxThumbInfo13.EngineeringFormat = false;
            uxThumbInfo13.EngineeringFormatUnit = null;
            uxThumbInfo13.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo13.FormatString = "{0} Hz";
            uxThumbInfo13.Image = null;
            uxThumbInfo13.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo13.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo13.ImageVisible = false;
            uxThumbInfo13.Multiplier = 0.1D;
            uxThumbInfo13.Offset = 0D;
            uxThumbInfo13.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo13.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo13.TextBorderVisible = false;
            uxThumbInfo13.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo13.TextVisible = true;
            uxThumbInfo13.Visible = true;
            this.rangeThreshold81gtSx.Properties.MaxBottomThumbInfo = uxThumbInfo13;
            this.rangeThreshold81gtSx.Properties.Maximum = 520;
            uxBoundInfo22.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo22.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo22.Text = null;
            uxBoundInfo22.Visible = false;
            this.rangeThreshold81gtSx.Properties.MaxTopInfo = uxBoundInfo22;
            uxThumbInfo14.EngineeringFormat = false;
            uxThumbInfo14.EngineeringFormatUnit = null;
            uxThumbInfo14.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo14.FormatString = "81>.S2";
            uxThumbInfo14.Image = null;
            uxThumbInfo14.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo14.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo14.ImageVisible = false;
            uxThumbInfo14.Multiplier = 1D;
            uxThumbInfo14.Offset = 0D;
            uxThumbInfo14.TextBackgroundColor = System.Drawing.Color.Empty;
            uxThumbInfo14.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo14.TextBorderVisible = false;
            uxThumbInfo14.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo14.TextVisible = true;
            uxThumbInfo14.Visible = true;
            this.rangeThreshold81gtSx.Properties.MaxTopThumbInfo = uxThumbInfo14;
            uxBoundInfo23.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo23.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo23.Text = "50 Hz";
            uxBoundInfo23.Visible = true;
            this.rangeThreshold81gtSx.Properties.MinBottomInfo = uxBoundInfo23;
            uxThumbInfo15.EngineeringFormat = false;
            uxThumbInfo15.EngineeringFormatUnit = null;
            uxThumbInfo15.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo15.FormatString = "{0} Hz";
            uxThumbInfo15.Image = null;
            uxThumbInfo15.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo15.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo15.ImageVisible = false;
            uxThumbInfo15.Multiplier = 0.1D;
            uxThumbInfo15.Offset = 0D;
            uxThumbInfo15.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo15.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo15.TextBorderVisible = false;
            uxThumbInfo15.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxThumbInfo15.TextVisible = true;
            uxThumbInfo15.Visible = true;
            this.rangeThreshold81gtSx.Properties.MinBottomThumbInfo = uxThumbInfo15;
            this.rangeThreshold81gtSx.Properties.Minimum = 500;
            uxBoundInfo24.Color = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            uxBoundInfo24.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxBoundInfo24.Text = null;
            uxBoundInfo24.Visible = false;
            this.rangeThreshold81gtSx.Properties.MinTopInfo = uxBoundInfo24;
            uxThumbInfo16.EngineeringFormat = false;
            uxThumbInfo16.EngineeringFormatUnit = null;
            uxThumbInfo16.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            uxThumbInfo16.FormatString = "81>.S1";
            uxThumbInfo16.Image = null;
            uxThumbInfo16.ImageColor = System.Drawing.Color.Gray;
            uxThumbInfo16.ImageOffset = new System.Drawing.Point(0, 0);
            uxThumbInfo16.ImageVisible = false;
            uxThumbInfo16.Multiplier = 1D;
            uxThumbInfo16.Offset = 0D;
            uxThumbInfo16.TextBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            uxThumbInfo16.TextBorderColor = System.Drawing.Color.Empty;
            uxThumbInfo16.TextBorderVisible = false;
            uxThumbInfo16.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            uxThumbInfo16.TextVisible = true;
            uxThumbInfo16.Visible = true;
            this.rangeThreshold81gtSx.Properties.MinTopThumbInfo = uxThumbInfo16;
            this.rangeThreshold81gtSx.Properties.Orientation = ((System.Windows.Forms.Orientation)(resources.GetObject("rangeThreshold81gtSx.Properties.Orientation")));
            this.rangeThreshold81gtSx.Properties.RangeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.rangeThreshold81gtSx.Properties.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.rangeThreshold81gtSx.Properties.TrackLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.rangeThreshold81gtSx.StyleController = this.layoutControlOverFrequency;
            this.rangeThreshold81gtSx.Value = new DevExpress.XtraEditors.Repository.TrackBarRange(500, 500);
            // 
            // lbl81HS2TripTime
            // 
            resources.ApplyResources(this.lbl81HS2TripTime, "lbl81HS2TripTime");
            this.lbl81HS2TripTime.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lbl81HS2TripTime.Appearance.Font")));
            this.lbl81HS2TripTime.Appearance.Options.UseFont = true;
            this.lbl81HS2TripTime.Name = "lbl81HS2TripTime";
            this.lbl81HS2TripTime.StyleController = this.layoutControlOverFrequency;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroupThresholds81gtSx,
            this.layoutControlGroupTime81gtS2,
            this.emptySpaceItem1,
            this.layoutControlGroupTime81gtS1});
            this.layoutControlGroup4.Name = "Root";
            this.layoutControlGroup4.Size = new System.Drawing.Size(411, 409);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroupThresholds81gtSx
            // 
            this.layoutControlGroupThresholds81gtSx.GroupBordersVisible = false;
            this.layoutControlGroupThresholds81gtSx.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutStatus81gtSxThresholds});
            this.layoutControlGroupThresholds81gtSx.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupThresholds81gtSx.Name = "layoutControlGroupThresholds81gtSx";
            this.layoutControlGroupThresholds81gtSx.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroupThresholds81gtSx.Tag = "Threshold81gtS1, Threshold81gtS2";
            // 
            // layoutControlItem3
            // 
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Control = this.lblThreshold81H;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(126, 20);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Control = this.info81gtSxThresholds;
            this.layoutControlItem4.Location = new System.Drawing.Point(126, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.rangeThreshold81gtSx;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(391, 78);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutStatus81gtSxThresholds
            // 
            resources.ApplyResources(this.layoutStatus81gtSxThresholds, "layoutStatus81gtSxThresholds");
            this.layoutStatus81gtSxThresholds.Control = this.status81gtSxThresholds;
            this.layoutStatus81gtSxThresholds.Location = new System.Drawing.Point(146, 0);
            this.layoutStatus81gtSxThresholds.Name = "layoutStatus81gtSxThresholds";
            this.layoutStatus81gtSxThresholds.Size = new System.Drawing.Size(245, 20);
            this.layoutStatus81gtSxThresholds.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81gtSxThresholds.TextVisible = false;
            // 
            // layoutControlGroupTime81gtS2
            // 
            this.layoutControlGroupTime81gtS2.GroupBordersVisible = false;
            this.layoutControlGroupTime81gtS2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutStatus81gtS2Time});
            this.layoutControlGroupTime81gtS2.Location = new System.Drawing.Point(0, 196);
            this.layoutControlGroupTime81gtS2.Name = "layoutControlGroupTime81gtS2";
            this.layoutControlGroupTime81gtS2.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroupTime81gtS2.Tag = "Time81gtS2";
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lbl81HS2TripTime;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(161, 20);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Control = this.info81gtS2Time;
            this.layoutControlItem13.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem13.TextVisible = false;
            this.layoutControlItem13.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem14
            // 
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Control = this.trackTime81gtS2;
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(391, 78);
            this.layoutControlItem14.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutStatus81gtS2Time
            // 
            resources.ApplyResources(this.layoutStatus81gtS2Time, "layoutStatus81gtS2Time");
            this.layoutStatus81gtS2Time.Control = this.status81gtS2Time;
            this.layoutStatus81gtS2Time.Location = new System.Drawing.Point(181, 0);
            this.layoutStatus81gtS2Time.Name = "layoutStatus81gtS2Time";
            this.layoutStatus81gtS2Time.Size = new System.Drawing.Size(210, 20);
            this.layoutStatus81gtS2Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81gtS2Time.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 294);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(391, 95);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroupTime81gtS1
            // 
            this.layoutControlGroupTime81gtS1.GroupBordersVisible = false;
            this.layoutControlGroupTime81gtS1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutStatus81gtS1Time});
            this.layoutControlGroupTime81gtS1.Location = new System.Drawing.Point(0, 98);
            this.layoutControlGroupTime81gtS1.Name = "layoutControlGroupTime81gtS1";
            this.layoutControlGroupTime81gtS1.Size = new System.Drawing.Size(391, 98);
            this.layoutControlGroupTime81gtS1.Tag = "Time81S1";
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.lbl81HS1TripTime;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(347, 20);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Control = this.info81gtS1Time;
            this.layoutControlItem10.Location = new System.Drawing.Point(347, 0);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            this.layoutControlItem10.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.trackTime81gtS1;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 20);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(391, 78);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 18);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutStatus81gtS1Time
            // 
            resources.ApplyResources(this.layoutStatus81gtS1Time, "layoutStatus81gtS1Time");
            this.layoutStatus81gtS1Time.Control = this.status81gtS1Time;
            this.layoutStatus81gtS1Time.Location = new System.Drawing.Point(367, 0);
            this.layoutStatus81gtS1Time.Name = "layoutStatus81gtS1Time";
            this.layoutStatus81gtS1Time.Size = new System.Drawing.Size(24, 20);
            this.layoutStatus81gtS1Time.TextSize = new System.Drawing.Size(0, 0);
            this.layoutStatus81gtS1Time.TextVisible = false;
            // 
            // accordionElementOverFrequency
            // 
            this.accordionElementOverFrequency.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Hovered.Font")));
            this.accordionElementOverFrequency.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementOverFrequency.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Normal.Font")));
            this.accordionElementOverFrequency.Appearance.Normal.Options.UseFont = true;
            this.accordionElementOverFrequency.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementOverFrequency.Appearance.Pressed.Font")));
            this.accordionElementOverFrequency.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementOverFrequency.ContentContainer = this.accordionContentContainer2;
            resources.ApplyResources(this.accordionElementOverFrequency, "accordionElementOverFrequency");
            this.accordionElementOverFrequency.Name = "accordionElementOverFrequency";
            this.accordionElementOverFrequency.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionElementUnderFrequency
            // 
            this.accordionElementUnderFrequency.Appearance.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Hovered.Font")));
            this.accordionElementUnderFrequency.Appearance.Hovered.Options.UseFont = true;
            this.accordionElementUnderFrequency.Appearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Normal.Font")));
            this.accordionElementUnderFrequency.Appearance.Normal.Options.UseFont = true;
            this.accordionElementUnderFrequency.Appearance.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionElementUnderFrequency.Appearance.Pressed.Font")));
            this.accordionElementUnderFrequency.Appearance.Pressed.Options.UseFont = true;
            this.accordionElementUnderFrequency.ContentContainer = this.accordionContentContainer1;
            resources.ApplyResources(this.accordionElementUnderFrequency, "accordionElementUnderFrequency");
            this.accordionElementUnderFrequency.Name = "accordionElementUnderFrequency";
            this.accordionElementUnderFrequency.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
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
            this.labelTitle.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(234)))));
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(437, 940);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Control = this.labelTitle;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(397, 20);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Control = this.labelClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(397, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(20, 20);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutSave
            // 
            resources.ApplyResources(this.layoutSave, "layoutSave");
            this.layoutSave.Control = this.btnSave;
            this.layoutSave.Location = new System.Drawing.Point(0, 872);
            this.layoutSave.Name = "layoutSave";
            this.layoutSave.Size = new System.Drawing.Size(417, 48);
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
            this.layoutControlItem5.Size = new System.Drawing.Size(417, 852);
            this.layoutControlItem5.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 25, 0);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // configFrequency
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "configFrequency";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            this.accordionControl1.ResumeLayout(false);
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUnderFrequency)).EndInit();
            this.layoutControlUnderFrequency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81ltS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81ltSx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81ltSx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThreshold81ltSx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltSxThresholds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81ltS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltS2Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81ltS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81ltS1Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOverFrequency)).EndInit();
            this.layoutControlOverFrequency.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTime81gtS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81gtSx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rangeThreshold81gtSx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupThresholds81gtSx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtSxThresholds)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81gtS2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtS2Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupTime81gtS1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutStatus81gtS1Time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
