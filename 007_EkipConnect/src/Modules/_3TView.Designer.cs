namespace EkipConnect.Modules
{
    partial class _3TView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_3TView));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.IThresholdsStatus = new EkipConnect.Modules._3TThresholdsStatus();
            this.T3ThresholdsStatus = new EkipConnect.Modules._3TThresholdsStatus();
            this.T2ThresholdsStatus = new EkipConnect.Modules._3TThresholdsStatus();
            this.T1ThresholdsStatus = new EkipConnect.Modules._3TThresholdsStatus();
            this.accordionCurrentConfiguration = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer10 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.groupIThresholdA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer11 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl15 = new DevExpress.XtraLayout.LayoutControl();
            this.groupIThresholdB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer12 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl16 = new DevExpress.XtraLayout.LayoutControl();
            this.groupIThresholdC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.switchIEnable = new EkipConnect.Modules.UxToggleSwitch();
            this.elementCurrentConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement2 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement3 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionTemperatureConfiguration = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionContentContainer6 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl7 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT1ThresholdC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer2 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl9 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT2ThresholdB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer3 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl10 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT2ThresholdC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer8 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl12 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT3ThresholdB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer9 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT3ThresholdC = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer5 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT1ThresholdB = new DevExpress.XtraLayout.LayoutControlGroup();
            this.switchT1Enable = new EkipConnect.Modules.UxToggleSwitch();
            this.switchT2Enable = new EkipConnect.Modules.UxToggleSwitch();
            this.switchT3Enable = new EkipConnect.Modules.UxToggleSwitch();
            this.accordionContentContainer4 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT1ThresholdA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer13 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT1SensorType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer1 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl8 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT2ThresholdA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer14 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT2SensorType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer7 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl11 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT3ThresholdA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.accordionContentContainer15 = new DevExpress.XtraBars.Navigation.AccordionContentContainer();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.groupT3SensorType = new DevExpress.XtraLayout.LayoutControlGroup();
            this.element1stTemperatureConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionT1SensorType = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement7 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement8 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement9 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.element2ndTemperatureConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionT2SensorType = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement10 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement11 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement12 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.element3rdTemperatureConfig = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionT3SensorType = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement13 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement14 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement15 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.refreshApplyBar1 = new EkipConnect.Modules.Controls.UserControls.RefreshApplyBar();
            this.lblInputConfiguration = new DevExpress.XtraEditors.LabelControl();
            this.lblTempConfiguration = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.lblTempStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblInput = new DevExpress.XtraEditors.LabelControl();
            this.lblTemperatures = new DevExpress.XtraEditors.LabelControl();
            this.txtBootVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtHardwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSoftwareVersion = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.txtSerialNumber = new EkipConnect.Modules.ReadOnlyTextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupInformations = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutSoftwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutHardwareVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutBootVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.simpleSeparator2 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupTemperatures = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutInputsTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator4 = new DevExpress.XtraLayout.SimpleSeparator();
            this.layoutTemperatureStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout1stTemperatureStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout2ndTemperatureStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layout3rdTemperatureStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroup420mA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutOutputsTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOutputConfigurationGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutOutputStatusGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutInputStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutCurrentStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.simpleSeparator1 = new DevExpress.XtraLayout.SimpleSeparator();
            this._3TThresholdsStatus2 = new EkipConnect.Modules._3TThresholdsStatus();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accordionCurrentConfiguration)).BeginInit();
            this.accordionCurrentConfiguration.SuspendLayout();
            this.accordionContentContainer10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdA)).BeginInit();
            this.accordionContentContainer11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdB)).BeginInit();
            this.accordionContentContainer12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchIEnable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionTemperatureConfiguration)).BeginInit();
            this.accordionTemperatureConfiguration.SuspendLayout();
            this.accordionContentContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdC)).BeginInit();
            this.accordionContentContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdB)).BeginInit();
            this.accordionContentContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdC)).BeginInit();
            this.accordionContentContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdB)).BeginInit();
            this.accordionContentContainer9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdC)).BeginInit();
            this.accordionContentContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT1Enable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT2Enable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT3Enable.Properties)).BeginInit();
            this.accordionContentContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdA)).BeginInit();
            this.accordionContentContainer13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1SensorType)).BeginInit();
            this.accordionContentContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdA)).BeginInit();
            this.accordionContentContainer14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2SensorType)).BeginInit();
            this.accordionContentContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdA)).BeginInit();
            this.accordionContentContainer15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3SensorType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTemperatures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTemperatureStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout1stTemperatureStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout2ndTemperatureStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout3rdTemperatureStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup420mA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCurrentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.IThresholdsStatus);
            this.layoutControl1.Controls.Add(this.T3ThresholdsStatus);
            this.layoutControl1.Controls.Add(this.T2ThresholdsStatus);
            this.layoutControl1.Controls.Add(this.T1ThresholdsStatus);
            this.layoutControl1.Controls.Add(this.accordionCurrentConfiguration);
            this.layoutControl1.Controls.Add(this.accordionTemperatureConfiguration);
            this.layoutControl1.Controls.Add(this.refreshApplyBar1);
            this.layoutControl1.Controls.Add(this.lblInputConfiguration);
            this.layoutControl1.Controls.Add(this.lblTempConfiguration);
            this.layoutControl1.Controls.Add(this.labelControl4);
            this.layoutControl1.Controls.Add(this.lblTempStatus);
            this.layoutControl1.Controls.Add(this.lblInput);
            this.layoutControl1.Controls.Add(this.lblTemperatures);
            this.layoutControl1.Controls.Add(this.txtBootVersion);
            this.layoutControl1.Controls.Add(this.txtHardwareVersion);
            this.layoutControl1.Controls.Add(this.txtSoftwareVersion);
            this.layoutControl1.Controls.Add(this.txtSerialNumber);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(738, 330, 960, 555);
            this.layoutControl1.OptionsView.EnableIndentsInGroupsWithoutBorders = true;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // IThresholdsStatus
            // 
            resources.ApplyResources(this.IThresholdsStatus, "IThresholdsStatus");
            this.IThresholdsStatus.BackColor = System.Drawing.Color.Transparent;
            this.IThresholdsStatus.Name = "IThresholdsStatus";
            this.IThresholdsStatus.ThresholdAStatus = false;
            this.IThresholdsStatus.ThresholdBStatus = false;
            this.IThresholdsStatus.ThresholdCStatus = false;
            // 
            // T3ThresholdsStatus
            // 
            resources.ApplyResources(this.T3ThresholdsStatus, "T3ThresholdsStatus");
            this.T3ThresholdsStatus.BackColor = System.Drawing.Color.Transparent;
            this.T3ThresholdsStatus.Name = "T3ThresholdsStatus";
            this.T3ThresholdsStatus.ThresholdAStatus = false;
            this.T3ThresholdsStatus.ThresholdBStatus = false;
            this.T3ThresholdsStatus.ThresholdCStatus = false;
            // 
            // T2ThresholdsStatus
            // 
            resources.ApplyResources(this.T2ThresholdsStatus, "T2ThresholdsStatus");
            this.T2ThresholdsStatus.BackColor = System.Drawing.Color.Transparent;
            this.T2ThresholdsStatus.Name = "T2ThresholdsStatus";
            this.T2ThresholdsStatus.ThresholdAStatus = false;
            this.T2ThresholdsStatus.ThresholdBStatus = false;
            this.T2ThresholdsStatus.ThresholdCStatus = false;
            // 
            // T1ThresholdsStatus
            // 
            resources.ApplyResources(this.T1ThresholdsStatus, "T1ThresholdsStatus");
            this.T1ThresholdsStatus.BackColor = System.Drawing.Color.Transparent;
            this.T1ThresholdsStatus.Name = "T1ThresholdsStatus";
            this.T1ThresholdsStatus.ThresholdAStatus = false;
            this.T1ThresholdsStatus.ThresholdBStatus = false;
            this.T1ThresholdsStatus.ThresholdCStatus = false;
            // 
            // accordionCurrentConfiguration
            // 
            resources.ApplyResources(this.accordionCurrentConfiguration, "accordionCurrentConfiguration");
            this.accordionCurrentConfiguration.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Group.Hovered.Font")));
            this.accordionCurrentConfiguration.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Group.Normal.Font")));
            this.accordionCurrentConfiguration.Appearance.Group.Normal.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Group.Pressed.Font")));
            this.accordionCurrentConfiguration.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Item.Hovered.Font")));
            this.accordionCurrentConfiguration.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Item.Normal.Font")));
            this.accordionCurrentConfiguration.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.Item.Pressed.Font")));
            this.accordionCurrentConfiguration.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.ItemWithContainer.Disabled.Font")));
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Disabled.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionCurrentConfiguration.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionCurrentConfiguration.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionCurrentConfiguration.Controls.Add(this.accordionContentContainer10);
            this.accordionCurrentConfiguration.Controls.Add(this.accordionContentContainer11);
            this.accordionCurrentConfiguration.Controls.Add(this.accordionContentContainer12);
            this.accordionCurrentConfiguration.Controls.Add(this.switchIEnable);
            this.accordionCurrentConfiguration.Cursor = System.Windows.Forms.Cursors.Default;
            this.accordionCurrentConfiguration.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.elementCurrentConfig});
            this.accordionCurrentConfiguration.Name = "accordionCurrentConfiguration";
            this.accordionCurrentConfiguration.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionCurrentConfiguration.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer10
            // 
            resources.ApplyResources(this.accordionContentContainer10, "accordionContentContainer10");
            this.accordionContentContainer10.Controls.Add(this.layoutControl14);
            this.accordionContentContainer10.Name = "accordionContentContainer10";
            // 
            // layoutControl14
            // 
            resources.ApplyResources(this.layoutControl14, "layoutControl14");
            this.layoutControl14.AllowCustomization = false;
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.groupIThresholdA;
            // 
            // groupIThresholdA
            // 
            this.groupIThresholdA.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupIThresholdA.GroupBordersVisible = false;
            this.groupIThresholdA.Name = "groupIThresholdA";
            this.groupIThresholdA.Size = new System.Drawing.Size(462, 76);
            this.groupIThresholdA.TextVisible = false;
            // 
            // accordionContentContainer11
            // 
            resources.ApplyResources(this.accordionContentContainer11, "accordionContentContainer11");
            this.accordionContentContainer11.Controls.Add(this.layoutControl15);
            this.accordionContentContainer11.Name = "accordionContentContainer11";
            // 
            // layoutControl15
            // 
            resources.ApplyResources(this.layoutControl15, "layoutControl15");
            this.layoutControl15.AllowCustomization = false;
            this.layoutControl15.Name = "layoutControl15";
            this.layoutControl15.Root = this.groupIThresholdB;
            // 
            // groupIThresholdB
            // 
            this.groupIThresholdB.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupIThresholdB.GroupBordersVisible = false;
            this.groupIThresholdB.Name = "groupIThresholdB";
            this.groupIThresholdB.Size = new System.Drawing.Size(462, 76);
            this.groupIThresholdB.TextVisible = false;
            // 
            // accordionContentContainer12
            // 
            resources.ApplyResources(this.accordionContentContainer12, "accordionContentContainer12");
            this.accordionContentContainer12.Controls.Add(this.layoutControl16);
            this.accordionContentContainer12.Name = "accordionContentContainer12";
            // 
            // layoutControl16
            // 
            resources.ApplyResources(this.layoutControl16, "layoutControl16");
            this.layoutControl16.AllowCustomization = false;
            this.layoutControl16.Name = "layoutControl16";
            this.layoutControl16.Root = this.groupIThresholdC;
            // 
            // groupIThresholdC
            // 
            this.groupIThresholdC.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupIThresholdC.GroupBordersVisible = false;
            this.groupIThresholdC.Name = "groupIThresholdC";
            this.groupIThresholdC.Size = new System.Drawing.Size(462, 76);
            this.groupIThresholdC.TextVisible = false;
            // 
            // switchIEnable
            // 
            resources.ApplyResources(this.switchIEnable, "switchIEnable");
            this.switchIEnable.Name = "switchIEnable";
            this.switchIEnable.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.switchIEnable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("switchIEnable.Properties.GlyphVerticalAlignment")));
            this.switchIEnable.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.switchIEnable.Properties.OffText = resources.GetString("switchIEnable.Properties.OffText");
            this.switchIEnable.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.switchIEnable.Properties.OnText = resources.GetString("switchIEnable.Properties.OnText");
            this.switchIEnable.Properties.ThumbColor = System.Drawing.Color.White;
            // 
            // elementCurrentConfig
            // 
            this.elementCurrentConfig.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1,
            this.accordionControlElement2,
            this.accordionControlElement3});
            this.elementCurrentConfig.HeaderControl = this.switchIEnable;
            this.elementCurrentConfig.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right)});
            resources.ApplyResources(this.elementCurrentConfig, "elementCurrentConfig");
            this.elementCurrentConfig.Name = "elementCurrentConfig";
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.ContentContainer = this.accordionContentContainer10;
            resources.ApplyResources(this.accordionControlElement1, "accordionControlElement1");
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement2
            // 
            this.accordionControlElement2.ContentContainer = this.accordionContentContainer11;
            resources.ApplyResources(this.accordionControlElement2, "accordionControlElement2");
            this.accordionControlElement2.Name = "accordionControlElement2";
            this.accordionControlElement2.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement3
            // 
            this.accordionControlElement3.ContentContainer = this.accordionContentContainer12;
            resources.ApplyResources(this.accordionControlElement3, "accordionControlElement3");
            this.accordionControlElement3.Name = "accordionControlElement3";
            this.accordionControlElement3.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionTemperatureConfiguration
            // 
            resources.ApplyResources(this.accordionTemperatureConfiguration, "accordionTemperatureConfiguration");
            this.accordionTemperatureConfiguration.Appearance.Group.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Group.Disabled.Font")));
            this.accordionTemperatureConfiguration.Appearance.Group.Disabled.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Group.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Group.Hovered.Font")));
            this.accordionTemperatureConfiguration.Appearance.Group.Hovered.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Group.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Group.Normal.Font")));
            this.accordionTemperatureConfiguration.Appearance.Group.Normal.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Group.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Group.Pressed.Font")));
            this.accordionTemperatureConfiguration.Appearance.Group.Pressed.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Item.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Item.Hovered.Font")));
            this.accordionTemperatureConfiguration.Appearance.Item.Hovered.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Item.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Item.Normal.Font")));
            this.accordionTemperatureConfiguration.Appearance.Item.Normal.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.Item.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.Item.Pressed.Font")));
            this.accordionTemperatureConfiguration.Appearance.Item.Pressed.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.ItemWithContainer.Disabled.Font")));
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Disabled.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Hovered.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.ItemWithContainer.Hovered.Font")));
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Hovered.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Normal.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.ItemWithContainer.Normal.Font")));
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Normal.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Pressed.Font = ((System.Drawing.Font)(resources.GetObject("accordionTemperatureConfiguration.Appearance.ItemWithContainer.Pressed.Font")));
            this.accordionTemperatureConfiguration.Appearance.ItemWithContainer.Pressed.Options.UseFont = true;
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer6);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer2);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer3);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer8);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer9);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer5);
            this.accordionTemperatureConfiguration.Controls.Add(this.switchT1Enable);
            this.accordionTemperatureConfiguration.Controls.Add(this.switchT2Enable);
            this.accordionTemperatureConfiguration.Controls.Add(this.switchT3Enable);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer4);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer13);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer1);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer14);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer7);
            this.accordionTemperatureConfiguration.Controls.Add(this.accordionContentContainer15);
            this.accordionTemperatureConfiguration.Cursor = System.Windows.Forms.Cursors.Default;
            this.accordionTemperatureConfiguration.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.element1stTemperatureConfig,
            this.element2ndTemperatureConfig,
            this.element3rdTemperatureConfig});
            this.accordionTemperatureConfiguration.Name = "accordionTemperatureConfiguration";
            this.accordionTemperatureConfiguration.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Hidden;
            this.accordionTemperatureConfiguration.StyleController = this.layoutControl1;
            // 
            // accordionContentContainer6
            // 
            resources.ApplyResources(this.accordionContentContainer6, "accordionContentContainer6");
            this.accordionContentContainer6.Controls.Add(this.layoutControl7);
            this.accordionContentContainer6.Name = "accordionContentContainer6";
            // 
            // layoutControl7
            // 
            resources.ApplyResources(this.layoutControl7, "layoutControl7");
            this.layoutControl7.AllowCustomization = false;
            this.layoutControl7.Name = "layoutControl7";
            this.layoutControl7.Root = this.groupT1ThresholdC;
            // 
            // groupT1ThresholdC
            // 
            this.groupT1ThresholdC.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT1ThresholdC.GroupBordersVisible = false;
            this.groupT1ThresholdC.Name = "groupT1ThresholdC";
            this.groupT1ThresholdC.Size = new System.Drawing.Size(460, 76);
            this.groupT1ThresholdC.TextVisible = false;
            // 
            // accordionContentContainer2
            // 
            resources.ApplyResources(this.accordionContentContainer2, "accordionContentContainer2");
            this.accordionContentContainer2.Controls.Add(this.layoutControl9);
            this.accordionContentContainer2.Name = "accordionContentContainer2";
            // 
            // layoutControl9
            // 
            resources.ApplyResources(this.layoutControl9, "layoutControl9");
            this.layoutControl9.AllowCustomization = false;
            this.layoutControl9.Name = "layoutControl9";
            this.layoutControl9.Root = this.groupT2ThresholdB;
            // 
            // groupT2ThresholdB
            // 
            this.groupT2ThresholdB.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT2ThresholdB.GroupBordersVisible = false;
            this.groupT2ThresholdB.Name = "groupT2ThresholdB";
            this.groupT2ThresholdB.Size = new System.Drawing.Size(460, 76);
            this.groupT2ThresholdB.TextVisible = false;
            // 
            // accordionContentContainer3
            // 
            resources.ApplyResources(this.accordionContentContainer3, "accordionContentContainer3");
            this.accordionContentContainer3.Controls.Add(this.layoutControl10);
            this.accordionContentContainer3.Name = "accordionContentContainer3";
            // 
            // layoutControl10
            // 
            resources.ApplyResources(this.layoutControl10, "layoutControl10");
            this.layoutControl10.AllowCustomization = false;
            this.layoutControl10.Name = "layoutControl10";
            this.layoutControl10.Root = this.groupT2ThresholdC;
            // 
            // groupT2ThresholdC
            // 
            this.groupT2ThresholdC.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT2ThresholdC.GroupBordersVisible = false;
            this.groupT2ThresholdC.Name = "groupT2ThresholdC";
            this.groupT2ThresholdC.Size = new System.Drawing.Size(460, 76);
            this.groupT2ThresholdC.TextVisible = false;
            // 
            // accordionContentContainer8
            // 
            resources.ApplyResources(this.accordionContentContainer8, "accordionContentContainer8");
            this.accordionContentContainer8.Controls.Add(this.layoutControl12);
            this.accordionContentContainer8.Name = "accordionContentContainer8";
            // 
            // layoutControl12
            // 
            resources.ApplyResources(this.layoutControl12, "layoutControl12");
            this.layoutControl12.AllowCustomization = false;
            this.layoutControl12.Name = "layoutControl12";
            this.layoutControl12.Root = this.groupT3ThresholdB;
            // 
            // groupT3ThresholdB
            // 
            this.groupT3ThresholdB.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT3ThresholdB.GroupBordersVisible = false;
            this.groupT3ThresholdB.Name = "groupT3ThresholdB";
            this.groupT3ThresholdB.Size = new System.Drawing.Size(460, 76);
            this.groupT3ThresholdB.TextVisible = false;
            // 
            // accordionContentContainer9
            // 
            resources.ApplyResources(this.accordionContentContainer9, "accordionContentContainer9");
            this.accordionContentContainer9.Controls.Add(this.layoutControl13);
            this.accordionContentContainer9.Name = "accordionContentContainer9";
            // 
            // layoutControl13
            // 
            resources.ApplyResources(this.layoutControl13, "layoutControl13");
            this.layoutControl13.AllowCustomization = false;
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.groupT3ThresholdC;
            // 
            // groupT3ThresholdC
            // 
            this.groupT3ThresholdC.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT3ThresholdC.GroupBordersVisible = false;
            this.groupT3ThresholdC.Name = "groupT3ThresholdC";
            this.groupT3ThresholdC.Size = new System.Drawing.Size(460, 76);
            this.groupT3ThresholdC.TextVisible = false;
            // 
            // accordionContentContainer5
            // 
            resources.ApplyResources(this.accordionContentContainer5, "accordionContentContainer5");
            this.accordionContentContainer5.Controls.Add(this.layoutControl6);
            this.accordionContentContainer5.Name = "accordionContentContainer5";
            // 
            // layoutControl6
            // 
            resources.ApplyResources(this.layoutControl6, "layoutControl6");
            this.layoutControl6.AllowCustomization = false;
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.Root = this.groupT1ThresholdB;
            // 
            // groupT1ThresholdB
            // 
            this.groupT1ThresholdB.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT1ThresholdB.GroupBordersVisible = false;
            this.groupT1ThresholdB.Name = "groupT1ThresholdB";
            this.groupT1ThresholdB.Size = new System.Drawing.Size(460, 76);
            this.groupT1ThresholdB.TextVisible = false;
            // 
            // switchT1Enable
            // 
            resources.ApplyResources(this.switchT1Enable, "switchT1Enable");
            this.switchT1Enable.Name = "switchT1Enable";
            this.switchT1Enable.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.switchT1Enable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("switchT1Enable.Properties.GlyphVerticalAlignment")));
            this.switchT1Enable.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.switchT1Enable.Properties.OffText = resources.GetString("switchT1Enable.Properties.OffText");
            this.switchT1Enable.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.switchT1Enable.Properties.OnText = resources.GetString("switchT1Enable.Properties.OnText");
            this.switchT1Enable.Properties.ThumbColor = System.Drawing.Color.White;
            // 
            // switchT2Enable
            // 
            resources.ApplyResources(this.switchT2Enable, "switchT2Enable");
            this.switchT2Enable.Name = "switchT2Enable";
            this.switchT2Enable.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.switchT2Enable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("switchT2Enable.Properties.GlyphVerticalAlignment")));
            this.switchT2Enable.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.switchT2Enable.Properties.OffText = resources.GetString("switchT2Enable.Properties.OffText");
            this.switchT2Enable.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.switchT2Enable.Properties.OnText = resources.GetString("switchT2Enable.Properties.OnText");
            this.switchT2Enable.Properties.ThumbColor = System.Drawing.Color.White;
            // 
            // switchT3Enable
            // 
            resources.ApplyResources(this.switchT3Enable, "switchT3Enable");
            this.switchT3Enable.Name = "switchT3Enable";
            this.switchT3Enable.Properties.DragColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.switchT3Enable.Properties.GlyphVerticalAlignment = ((DevExpress.Utils.VertAlignment)(resources.GetObject("switchT3Enable.Properties.GlyphVerticalAlignment")));
            this.switchT3Enable.Properties.OffColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(191)))), ((int)(((byte)(191)))));
            this.switchT3Enable.Properties.OffText = resources.GetString("switchT3Enable.Properties.OffText");
            this.switchT3Enable.Properties.OnColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            this.switchT3Enable.Properties.OnText = resources.GetString("switchT3Enable.Properties.OnText");
            this.switchT3Enable.Properties.ThumbColor = System.Drawing.Color.White;
            // 
            // accordionContentContainer4
            // 
            resources.ApplyResources(this.accordionContentContainer4, "accordionContentContainer4");
            this.accordionContentContainer4.Controls.Add(this.layoutControl5);
            this.accordionContentContainer4.Name = "accordionContentContainer4";
            // 
            // layoutControl5
            // 
            resources.ApplyResources(this.layoutControl5, "layoutControl5");
            this.layoutControl5.AllowCustomization = false;
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.Root = this.groupT1ThresholdA;
            // 
            // groupT1ThresholdA
            // 
            this.groupT1ThresholdA.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT1ThresholdA.GroupBordersVisible = false;
            this.groupT1ThresholdA.Name = "groupT1ThresholdA";
            this.groupT1ThresholdA.Size = new System.Drawing.Size(460, 76);
            this.groupT1ThresholdA.TextVisible = false;
            // 
            // accordionContentContainer13
            // 
            resources.ApplyResources(this.accordionContentContainer13, "accordionContentContainer13");
            this.accordionContentContainer13.Controls.Add(this.layoutControl2);
            this.accordionContentContainer13.Name = "accordionContentContainer13";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.groupT1SensorType;
            // 
            // groupT1SensorType
            // 
            this.groupT1SensorType.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT1SensorType.GroupBordersVisible = false;
            this.groupT1SensorType.Name = "groupT1SensorType";
            this.groupT1SensorType.Size = new System.Drawing.Size(460, 62);
            this.groupT1SensorType.TextVisible = false;
            // 
            // accordionContentContainer1
            // 
            resources.ApplyResources(this.accordionContentContainer1, "accordionContentContainer1");
            this.accordionContentContainer1.Controls.Add(this.layoutControl8);
            this.accordionContentContainer1.Name = "accordionContentContainer1";
            // 
            // layoutControl8
            // 
            resources.ApplyResources(this.layoutControl8, "layoutControl8");
            this.layoutControl8.AllowCustomization = false;
            this.layoutControl8.Name = "layoutControl8";
            this.layoutControl8.Root = this.groupT2ThresholdA;
            // 
            // groupT2ThresholdA
            // 
            this.groupT2ThresholdA.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT2ThresholdA.GroupBordersVisible = false;
            this.groupT2ThresholdA.Name = "groupT2ThresholdA";
            this.groupT2ThresholdA.Size = new System.Drawing.Size(460, 76);
            this.groupT2ThresholdA.TextVisible = false;
            // 
            // accordionContentContainer14
            // 
            resources.ApplyResources(this.accordionContentContainer14, "accordionContentContainer14");
            this.accordionContentContainer14.Controls.Add(this.layoutControl3);
            this.accordionContentContainer14.Name = "accordionContentContainer14";
            // 
            // layoutControl3
            // 
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.Root = this.groupT2SensorType;
            // 
            // groupT2SensorType
            // 
            this.groupT2SensorType.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT2SensorType.GroupBordersVisible = false;
            this.groupT2SensorType.Name = "groupT2SensorType";
            this.groupT2SensorType.Size = new System.Drawing.Size(460, 62);
            this.groupT2SensorType.TextVisible = false;
            // 
            // accordionContentContainer7
            // 
            resources.ApplyResources(this.accordionContentContainer7, "accordionContentContainer7");
            this.accordionContentContainer7.Controls.Add(this.layoutControl11);
            this.accordionContentContainer7.Name = "accordionContentContainer7";
            // 
            // layoutControl11
            // 
            resources.ApplyResources(this.layoutControl11, "layoutControl11");
            this.layoutControl11.AllowCustomization = false;
            this.layoutControl11.Name = "layoutControl11";
            this.layoutControl11.Root = this.groupT3ThresholdA;
            // 
            // groupT3ThresholdA
            // 
            this.groupT3ThresholdA.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT3ThresholdA.GroupBordersVisible = false;
            this.groupT3ThresholdA.Name = "groupT3ThresholdA";
            this.groupT3ThresholdA.Size = new System.Drawing.Size(460, 76);
            this.groupT3ThresholdA.TextVisible = false;
            // 
            // accordionContentContainer15
            // 
            resources.ApplyResources(this.accordionContentContainer15, "accordionContentContainer15");
            this.accordionContentContainer15.Controls.Add(this.layoutControl4);
            this.accordionContentContainer15.Name = "accordionContentContainer15";
            // 
            // layoutControl4
            // 
            resources.ApplyResources(this.layoutControl4, "layoutControl4");
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.Root = this.groupT3SensorType;
            // 
            // groupT3SensorType
            // 
            this.groupT3SensorType.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.groupT3SensorType.GroupBordersVisible = false;
            this.groupT3SensorType.Name = "groupT3SensorType";
            this.groupT3SensorType.Size = new System.Drawing.Size(460, 62);
            this.groupT3SensorType.TextVisible = false;
            // 
            // element1stTemperatureConfig
            // 
            this.element1stTemperatureConfig.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionT1SensorType,
            this.accordionControlElement7,
            this.accordionControlElement8,
            this.accordionControlElement9});
            this.element1stTemperatureConfig.Expanded = true;
            this.element1stTemperatureConfig.HeaderControl = this.switchT1Enable;
            this.element1stTemperatureConfig.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right)});
            resources.ApplyResources(this.element1stTemperatureConfig, "element1stTemperatureConfig");
            this.element1stTemperatureConfig.Name = "element1stTemperatureConfig";
            // 
            // accordionT1SensorType
            // 
            this.accordionT1SensorType.ContentContainer = this.accordionContentContainer13;
            this.accordionT1SensorType.Expanded = true;
            this.accordionT1SensorType.HeaderVisible = false;
            resources.ApplyResources(this.accordionT1SensorType, "accordionT1SensorType");
            this.accordionT1SensorType.Name = "accordionT1SensorType";
            this.accordionT1SensorType.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement7
            // 
            this.accordionControlElement7.ContentContainer = this.accordionContentContainer4;
            resources.ApplyResources(this.accordionControlElement7, "accordionControlElement7");
            this.accordionControlElement7.Name = "accordionControlElement7";
            this.accordionControlElement7.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement8
            // 
            this.accordionControlElement8.ContentContainer = this.accordionContentContainer5;
            resources.ApplyResources(this.accordionControlElement8, "accordionControlElement8");
            this.accordionControlElement8.Name = "accordionControlElement8";
            this.accordionControlElement8.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement9
            // 
            this.accordionControlElement9.ContentContainer = this.accordionContentContainer6;
            resources.ApplyResources(this.accordionControlElement9, "accordionControlElement9");
            this.accordionControlElement9.Name = "accordionControlElement9";
            this.accordionControlElement9.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // element2ndTemperatureConfig
            // 
            this.element2ndTemperatureConfig.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionT2SensorType,
            this.accordionControlElement10,
            this.accordionControlElement11,
            this.accordionControlElement12});
            this.element2ndTemperatureConfig.Expanded = true;
            this.element2ndTemperatureConfig.HeaderControl = this.switchT2Enable;
            this.element2ndTemperatureConfig.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right)});
            resources.ApplyResources(this.element2ndTemperatureConfig, "element2ndTemperatureConfig");
            this.element2ndTemperatureConfig.Name = "element2ndTemperatureConfig";
            // 
            // accordionT2SensorType
            // 
            this.accordionT2SensorType.ContentContainer = this.accordionContentContainer14;
            this.accordionT2SensorType.Expanded = true;
            this.accordionT2SensorType.HeaderVisible = false;
            resources.ApplyResources(this.accordionT2SensorType, "accordionT2SensorType");
            this.accordionT2SensorType.Name = "accordionT2SensorType";
            this.accordionT2SensorType.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement10
            // 
            this.accordionControlElement10.ContentContainer = this.accordionContentContainer1;
            resources.ApplyResources(this.accordionControlElement10, "accordionControlElement10");
            this.accordionControlElement10.Name = "accordionControlElement10";
            this.accordionControlElement10.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement11
            // 
            this.accordionControlElement11.ContentContainer = this.accordionContentContainer2;
            resources.ApplyResources(this.accordionControlElement11, "accordionControlElement11");
            this.accordionControlElement11.Name = "accordionControlElement11";
            this.accordionControlElement11.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement12
            // 
            this.accordionControlElement12.ContentContainer = this.accordionContentContainer3;
            resources.ApplyResources(this.accordionControlElement12, "accordionControlElement12");
            this.accordionControlElement12.Name = "accordionControlElement12";
            this.accordionControlElement12.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // element3rdTemperatureConfig
            // 
            this.element3rdTemperatureConfig.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionT3SensorType,
            this.accordionControlElement13,
            this.accordionControlElement14,
            this.accordionControlElement15});
            this.element3rdTemperatureConfig.Expanded = true;
            this.element3rdTemperatureConfig.HeaderControl = this.switchT3Enable;
            this.element3rdTemperatureConfig.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Right)});
            resources.ApplyResources(this.element3rdTemperatureConfig, "element3rdTemperatureConfig");
            this.element3rdTemperatureConfig.Name = "element3rdTemperatureConfig";
            // 
            // accordionT3SensorType
            // 
            this.accordionT3SensorType.ContentContainer = this.accordionContentContainer15;
            this.accordionT3SensorType.Expanded = true;
            this.accordionT3SensorType.HeaderVisible = false;
            resources.ApplyResources(this.accordionT3SensorType, "accordionT3SensorType");
            this.accordionT3SensorType.Name = "accordionT3SensorType";
            this.accordionT3SensorType.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement13
            // 
            this.accordionControlElement13.ContentContainer = this.accordionContentContainer7;
            resources.ApplyResources(this.accordionControlElement13, "accordionControlElement13");
            this.accordionControlElement13.Name = "accordionControlElement13";
            this.accordionControlElement13.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement14
            // 
            this.accordionControlElement14.ContentContainer = this.accordionContentContainer8;
            resources.ApplyResources(this.accordionControlElement14, "accordionControlElement14");
            this.accordionControlElement14.Name = "accordionControlElement14";
            this.accordionControlElement14.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // accordionControlElement15
            // 
            this.accordionControlElement15.ContentContainer = this.accordionContentContainer9;
            resources.ApplyResources(this.accordionControlElement15, "accordionControlElement15");
            this.accordionControlElement15.Name = "accordionControlElement15";
            this.accordionControlElement15.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            // 
            // refreshApplyBar1
            // 
            resources.ApplyResources(this.refreshApplyBar1, "refreshApplyBar1");
            this.refreshApplyBar1.ButtonSize = EkipConnect.Modules.Controls.UserControls.RefreshApplyButtonSize.Normal;
            this.refreshApplyBar1.Name = "refreshApplyBar1";
            this.refreshApplyBar1.OtherCommandText = "OtherCmd";
            this.refreshApplyBar1.ShowOtherCommand = false;
            // 
            // lblInputConfiguration
            // 
            resources.ApplyResources(this.lblInputConfiguration, "lblInputConfiguration");
            this.lblInputConfiguration.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInputConfiguration.Appearance.Font")));
            this.lblInputConfiguration.Appearance.Options.UseFont = true;
            this.lblInputConfiguration.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblInputConfiguration.Name = "lblInputConfiguration";
            this.lblInputConfiguration.StyleController = this.layoutControl1;
            // 
            // lblTempConfiguration
            // 
            resources.ApplyResources(this.lblTempConfiguration, "lblTempConfiguration");
            this.lblTempConfiguration.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTempConfiguration.Appearance.Font")));
            this.lblTempConfiguration.Appearance.Options.UseFont = true;
            this.lblTempConfiguration.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTempConfiguration.Name = "lblTempConfiguration";
            this.lblTempConfiguration.StyleController = this.layoutControl1;
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl4.Appearance.Font")));
            this.labelControl4.Appearance.Options.UseFont = true;
            this.labelControl4.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.StyleController = this.layoutControl1;
            // 
            // lblTempStatus
            // 
            resources.ApplyResources(this.lblTempStatus, "lblTempStatus");
            this.lblTempStatus.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTempStatus.Appearance.Font")));
            this.lblTempStatus.Appearance.Options.UseFont = true;
            this.lblTempStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.lblTempStatus.Name = "lblTempStatus";
            this.lblTempStatus.StyleController = this.layoutControl1;
            // 
            // lblInput
            // 
            resources.ApplyResources(this.lblInput, "lblInput");
            this.lblInput.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblInput.Appearance.Font")));
            this.lblInput.Appearance.Options.UseFont = true;
            this.lblInput.Appearance.Options.UseTextOptions = true;
            this.lblInput.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblInput.Name = "lblInput";
            this.lblInput.StyleController = this.layoutControl1;
            // 
            // lblTemperatures
            // 
            resources.ApplyResources(this.lblTemperatures, "lblTemperatures");
            this.lblTemperatures.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTemperatures.Appearance.Font")));
            this.lblTemperatures.Appearance.Options.UseFont = true;
            this.lblTemperatures.Appearance.Options.UseTextOptions = true;
            this.lblTemperatures.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblTemperatures.Name = "lblTemperatures";
            this.lblTemperatures.StyleController = this.layoutControl1;
            // 
            // txtBootVersion
            // 
            resources.ApplyResources(this.txtBootVersion, "txtBootVersion");
            this.txtBootVersion.Name = "txtBootVersion";
            this.txtBootVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtBootVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtBootVersion.Properties.Appearance.Font")));
            this.txtBootVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtBootVersion.Properties.Appearance.Options.UseFont = true;
            this.txtBootVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtBootVersion.StyleController = this.layoutControl1;
            this.txtBootVersion.TextBold = false;
            this.txtBootVersion.TextSize = 12F;
            // 
            // txtHardwareVersion
            // 
            resources.ApplyResources(this.txtHardwareVersion, "txtHardwareVersion");
            this.txtHardwareVersion.Name = "txtHardwareVersion";
            this.txtHardwareVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtHardwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtHardwareVersion.Properties.Appearance.Font")));
            this.txtHardwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtHardwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtHardwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHardwareVersion.StyleController = this.layoutControl1;
            this.txtHardwareVersion.TextBold = false;
            this.txtHardwareVersion.TextSize = 12F;
            // 
            // txtSoftwareVersion
            // 
            resources.ApplyResources(this.txtSoftwareVersion, "txtSoftwareVersion");
            this.txtSoftwareVersion.Name = "txtSoftwareVersion";
            this.txtSoftwareVersion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSoftwareVersion.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSoftwareVersion.Properties.Appearance.Font")));
            this.txtSoftwareVersion.Properties.Appearance.Options.UseBackColor = true;
            this.txtSoftwareVersion.Properties.Appearance.Options.UseFont = true;
            this.txtSoftwareVersion.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSoftwareVersion.StyleController = this.layoutControl1;
            this.txtSoftwareVersion.TextBold = false;
            this.txtSoftwareVersion.TextSize = 12F;
            // 
            // txtSerialNumber
            // 
            resources.ApplyResources(this.txtSerialNumber, "txtSerialNumber");
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.txtSerialNumber.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSerialNumber.Properties.Appearance.Font")));
            this.txtSerialNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtSerialNumber.Properties.Appearance.Options.UseFont = true;
            this.txtSerialNumber.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtSerialNumber.StyleController = this.layoutControl1;
            this.txtSerialNumber.TextBold = false;
            this.txtSerialNumber.TextSize = 12F;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupInformations,
            this.simpleSeparator2,
            this.layoutControlItem5,
            this.layoutControlGroup2,
            this.layoutControlGroup3});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1081, 821);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupInformations
            // 
            this.groupInformations.GroupBordersVisible = false;
            this.groupInformations.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutSerialNumber,
            this.layoutSoftwareVersion,
            this.layoutHardwareVersion,
            this.layoutBootVersion,
            this.emptySpaceItem7});
            this.groupInformations.Location = new System.Drawing.Point(0, 0);
            this.groupInformations.Name = "groupInformations";
            this.groupInformations.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupInformations.Size = new System.Drawing.Size(1061, 52);
            // 
            // layoutSerialNumber
            // 
            this.layoutSerialNumber.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutSerialNumber.AppearanceItemCaption.Font")));
            this.layoutSerialNumber.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutSerialNumber, "layoutSerialNumber");
            this.layoutSerialNumber.Control = this.txtSerialNumber;
            this.layoutSerialNumber.Location = new System.Drawing.Point(0, 0);
            this.layoutSerialNumber.Name = "layoutSerialNumber";
            this.layoutSerialNumber.Size = new System.Drawing.Size(351, 24);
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
            this.layoutSoftwareVersion.Size = new System.Drawing.Size(351, 24);
            this.layoutSoftwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutHardwareVersion
            // 
            this.layoutHardwareVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutHardwareVersion.AppearanceItemCaption.Font")));
            this.layoutHardwareVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutHardwareVersion, "layoutHardwareVersion");
            this.layoutHardwareVersion.Control = this.txtHardwareVersion;
            this.layoutHardwareVersion.Location = new System.Drawing.Point(351, 24);
            this.layoutHardwareVersion.Name = "layoutHardwareVersion";
            this.layoutHardwareVersion.Size = new System.Drawing.Size(354, 24);
            this.layoutHardwareVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutBootVersion
            // 
            this.layoutBootVersion.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutBootVersion.AppearanceItemCaption.Font")));
            this.layoutBootVersion.AppearanceItemCaption.Options.UseFont = true;
            resources.ApplyResources(this.layoutBootVersion, "layoutBootVersion");
            this.layoutBootVersion.Control = this.txtBootVersion;
            this.layoutBootVersion.Location = new System.Drawing.Point(351, 0);
            this.layoutBootVersion.Name = "layoutBootVersion";
            this.layoutBootVersion.Size = new System.Drawing.Size(354, 24);
            this.layoutBootVersion.TextSize = new System.Drawing.Size(140, 15);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.AllowHotTrack = false;
            this.emptySpaceItem7.Location = new System.Drawing.Point(705, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(352, 48);
            this.emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // simpleSeparator2
            // 
            this.simpleSeparator2.AllowHotTrack = false;
            this.simpleSeparator2.Location = new System.Drawing.Point(0, 52);
            this.simpleSeparator2.Name = "simpleSeparator2";
            this.simpleSeparator2.Size = new System.Drawing.Size(1061, 1);
            this.simpleSeparator2.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem5
            // 
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Control = this.refreshApplyBar1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 755);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(1061, 46);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupTemperatures});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 53);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup2.Size = new System.Drawing.Size(529, 702);
            this.layoutControlGroup2.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutGroupTemperatures
            // 
            this.layoutGroupTemperatures.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroupTemperatures.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroupTemperatures.GroupBordersVisible = false;
            this.layoutGroupTemperatures.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutInputsTitle,
            this.simpleSeparator4,
            this.layoutTemperatureStatusGroup,
            this.layoutControlGroup5});
            this.layoutGroupTemperatures.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTemperatures.Name = "layoutGroupTemperatures";
            this.layoutGroupTemperatures.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupTemperatures.Size = new System.Drawing.Size(507, 680);
            this.layoutGroupTemperatures.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutInputsTitle
            // 
            resources.ApplyResources(this.layoutInputsTitle, "layoutInputsTitle");
            this.layoutInputsTitle.Control = this.lblTemperatures;
            this.layoutInputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutInputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutInputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutInputsTitle.Name = "layoutInputsTitle";
            this.layoutInputsTitle.Size = new System.Drawing.Size(507, 30);
            this.layoutInputsTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutInputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutInputsTitle.TextVisible = false;
            // 
            // simpleSeparator4
            // 
            this.simpleSeparator4.AllowHotTrack = false;
            this.simpleSeparator4.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator4.Name = "simpleSeparator4";
            this.simpleSeparator4.Size = new System.Drawing.Size(507, 1);
            // 
            // layoutTemperatureStatusGroup
            // 
            this.layoutTemperatureStatusGroup.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutTemperatureStatusGroup.AppearanceItemCaption.Font")));
            this.layoutTemperatureStatusGroup.AppearanceItemCaption.Options.UseFont = true;
            this.layoutTemperatureStatusGroup.ExpandButtonVisible = true;
            this.layoutTemperatureStatusGroup.GroupBordersVisible = false;
            this.layoutTemperatureStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layout1stTemperatureStatus,
            this.layout2ndTemperatureStatus,
            this.layout3rdTemperatureStatus});
            this.layoutTemperatureStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutTemperatureStatusGroup.Name = "layoutTemperatureStatusGroup";
            this.layoutTemperatureStatusGroup.Size = new System.Drawing.Size(507, 245);
            this.layoutTemperatureStatusGroup.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Control = this.lblTempStatus;
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(483, 29);
            this.layoutControlItem7.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layout1stTemperatureStatus
            // 
            resources.ApplyResources(this.layout1stTemperatureStatus, "layout1stTemperatureStatus");
            this.layout1stTemperatureStatus.Control = this.T1ThresholdsStatus;
            this.layout1stTemperatureStatus.Location = new System.Drawing.Point(0, 29);
            this.layout1stTemperatureStatus.MaxSize = new System.Drawing.Size(0, 64);
            this.layout1stTemperatureStatus.MinSize = new System.Drawing.Size(220, 64);
            this.layout1stTemperatureStatus.Name = "layout1stTemperatureStatus";
            this.layout1stTemperatureStatus.Size = new System.Drawing.Size(483, 64);
            this.layout1stTemperatureStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layout1stTemperatureStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layout1stTemperatureStatus.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layout2ndTemperatureStatus
            // 
            resources.ApplyResources(this.layout2ndTemperatureStatus, "layout2ndTemperatureStatus");
            this.layout2ndTemperatureStatus.Control = this.T2ThresholdsStatus;
            this.layout2ndTemperatureStatus.Location = new System.Drawing.Point(0, 93);
            this.layout2ndTemperatureStatus.MaxSize = new System.Drawing.Size(0, 64);
            this.layout2ndTemperatureStatus.MinSize = new System.Drawing.Size(220, 64);
            this.layout2ndTemperatureStatus.Name = "layout2ndTemperatureStatus";
            this.layout2ndTemperatureStatus.Size = new System.Drawing.Size(483, 64);
            this.layout2ndTemperatureStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layout2ndTemperatureStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layout2ndTemperatureStatus.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layout3rdTemperatureStatus
            // 
            resources.ApplyResources(this.layout3rdTemperatureStatus, "layout3rdTemperatureStatus");
            this.layout3rdTemperatureStatus.Control = this.T3ThresholdsStatus;
            this.layout3rdTemperatureStatus.Location = new System.Drawing.Point(0, 157);
            this.layout3rdTemperatureStatus.MaxSize = new System.Drawing.Size(0, 64);
            this.layout3rdTemperatureStatus.MinSize = new System.Drawing.Size(220, 64);
            this.layout3rdTemperatureStatus.Name = "layout3rdTemperatureStatus";
            this.layout3rdTemperatureStatus.Size = new System.Drawing.Size(483, 64);
            this.layout3rdTemperatureStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layout3rdTemperatureStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layout3rdTemperatureStatus.TextSize = new System.Drawing.Size(140, 15);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutControlGroup5.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 276);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(507, 404);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Control = this.lblTempConfiguration;
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(483, 29);
            this.layoutControlItem11.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Control = this.accordionTemperatureConfiguration;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(483, 351);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup3.AppearanceItemCaption.Font")));
            this.layoutControlGroup3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroup420mA});
            this.layoutControlGroup3.Location = new System.Drawing.Point(529, 53);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup3.Size = new System.Drawing.Size(532, 702);
            this.layoutControlGroup3.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 10, 10, 10);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutGroup420mA
            // 
            this.layoutGroup420mA.AppearanceGroup.BackColor = System.Drawing.Color.White;
            this.layoutGroup420mA.AppearanceGroup.Options.UseBackColor = true;
            this.layoutGroup420mA.GroupBordersVisible = false;
            this.layoutGroup420mA.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutOutputsTitle,
            this.layoutOutputConfigurationGroup,
            this.layoutOutputStatusGroup,
            this.simpleSeparator1});
            this.layoutGroup420mA.Location = new System.Drawing.Point(0, 0);
            this.layoutGroup420mA.Name = "layoutGroup420mA";
            this.layoutGroup420mA.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroup420mA.Size = new System.Drawing.Size(510, 680);
            this.layoutGroup420mA.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            // 
            // layoutOutputsTitle
            // 
            resources.ApplyResources(this.layoutOutputsTitle, "layoutOutputsTitle");
            this.layoutOutputsTitle.Control = this.lblInput;
            this.layoutOutputsTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutOutputsTitle.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutOutputsTitle.MinSize = new System.Drawing.Size(24, 30);
            this.layoutOutputsTitle.Name = "layoutOutputsTitle";
            this.layoutOutputsTitle.Size = new System.Drawing.Size(510, 30);
            this.layoutOutputsTitle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutOutputsTitle.TextSize = new System.Drawing.Size(0, 0);
            this.layoutOutputsTitle.TextVisible = false;
            // 
            // layoutOutputConfigurationGroup
            // 
            this.layoutOutputConfigurationGroup.AppearanceGroup.BackColor = System.Drawing.Color.Transparent;
            this.layoutOutputConfigurationGroup.AppearanceGroup.Options.UseBackColor = true;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Layout = System.Windows.Forms.ImageLayout.Tile;
            this.layoutOutputConfigurationGroup.BackgroundImageOptions.Visible = true;
            this.layoutOutputConfigurationGroup.GroupBordersVisible = false;
            this.layoutOutputConfigurationGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem12,
            this.layoutControlItem9});
            this.layoutOutputConfigurationGroup.Location = new System.Drawing.Point(0, 148);
            this.layoutOutputConfigurationGroup.Name = "layoutOutputConfigurationGroup";
            this.layoutOutputConfigurationGroup.Size = new System.Drawing.Size(510, 532);
            // 
            // layoutControlItem12
            // 
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Control = this.lblInputConfiguration;
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(486, 29);
            this.layoutControlItem12.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem12.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Control = this.accordionCurrentConfiguration;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 29);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(486, 479);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutOutputStatusGroup
            // 
            this.layoutOutputStatusGroup.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutOutputStatusGroup.AppearanceItemCaption.Font")));
            this.layoutOutputStatusGroup.AppearanceItemCaption.Options.UseFont = true;
            this.layoutOutputStatusGroup.ExpandButtonVisible = true;
            this.layoutOutputStatusGroup.GroupBordersVisible = false;
            this.layoutOutputStatusGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutInputStatus,
            this.layoutCurrentStatus});
            this.layoutOutputStatusGroup.Location = new System.Drawing.Point(0, 31);
            this.layoutOutputStatusGroup.Name = "layoutOutputStatusGroup";
            this.layoutOutputStatusGroup.Size = new System.Drawing.Size(510, 117);
            this.layoutOutputStatusGroup.TextVisible = false;
            // 
            // layoutInputStatus
            // 
            resources.ApplyResources(this.layoutInputStatus, "layoutInputStatus");
            this.layoutInputStatus.Control = this.labelControl4;
            this.layoutInputStatus.Location = new System.Drawing.Point(0, 0);
            this.layoutInputStatus.Name = "layoutInputStatus";
            this.layoutInputStatus.Size = new System.Drawing.Size(486, 29);
            this.layoutInputStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutInputStatus.TextSize = new System.Drawing.Size(0, 0);
            this.layoutInputStatus.TextVisible = false;
            // 
            // layoutCurrentStatus
            // 
            resources.ApplyResources(this.layoutCurrentStatus, "layoutCurrentStatus");
            this.layoutCurrentStatus.Control = this.IThresholdsStatus;
            this.layoutCurrentStatus.Location = new System.Drawing.Point(0, 29);
            this.layoutCurrentStatus.MaxSize = new System.Drawing.Size(0, 64);
            this.layoutCurrentStatus.MinSize = new System.Drawing.Size(216, 64);
            this.layoutCurrentStatus.Name = "layoutCurrentStatus";
            this.layoutCurrentStatus.Size = new System.Drawing.Size(486, 64);
            this.layoutCurrentStatus.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutCurrentStatus.Spacing = new DevExpress.XtraLayout.Utils.Padding(8, 0, 0, 0);
            this.layoutCurrentStatus.TextSize = new System.Drawing.Size(140, 15);
            // 
            // simpleSeparator1
            // 
            this.simpleSeparator1.AllowHotTrack = false;
            this.simpleSeparator1.Location = new System.Drawing.Point(0, 30);
            this.simpleSeparator1.Name = "simpleSeparator1";
            this.simpleSeparator1.Size = new System.Drawing.Size(510, 1);
            // 
            // _3TThresholdsStatus2
            // 
            resources.ApplyResources(this._3TThresholdsStatus2, "_3TThresholdsStatus2");
            this._3TThresholdsStatus2.BackColor = System.Drawing.Color.Transparent;
            this._3TThresholdsStatus2.Name = "_3TThresholdsStatus2";
            this._3TThresholdsStatus2.ThresholdAStatus = false;
            this._3TThresholdsStatus2.ThresholdBStatus = false;
            this._3TThresholdsStatus2.ThresholdCStatus = false;
            // 
            // layoutControlItem17
            // 
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Control = this._3TThresholdsStatus2;
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 769);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1061, 32);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(109, 13);
            // 
            // _3TView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "_3TView";
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accordionCurrentConfiguration)).EndInit();
            this.accordionCurrentConfiguration.ResumeLayout(false);
            this.accordionContentContainer10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdA)).EndInit();
            this.accordionContentContainer11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdB)).EndInit();
            this.accordionContentContainer12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupIThresholdC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchIEnable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionTemperatureConfiguration)).EndInit();
            this.accordionTemperatureConfiguration.ResumeLayout(false);
            this.accordionContentContainer6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdC)).EndInit();
            this.accordionContentContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdB)).EndInit();
            this.accordionContentContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdC)).EndInit();
            this.accordionContentContainer8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdB)).EndInit();
            this.accordionContentContainer9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdC)).EndInit();
            this.accordionContentContainer5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT1Enable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT2Enable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchT3Enable.Properties)).EndInit();
            this.accordionContentContainer4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1ThresholdA)).EndInit();
            this.accordionContentContainer13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT1SensorType)).EndInit();
            this.accordionContentContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2ThresholdA)).EndInit();
            this.accordionContentContainer14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT2SensorType)).EndInit();
            this.accordionContentContainer7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3ThresholdA)).EndInit();
            this.accordionContentContainer15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupT3SensorType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBootVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHardwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftwareVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupInformations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutSoftwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutHardwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBootVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTemperatures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutTemperatureStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout1stTemperatureStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout2ndTemperatureStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layout3rdTemperatureStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroup420mA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputsTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputConfigurationGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutOutputStatusGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutInputStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutCurrentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.simpleSeparator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionCurrentConfiguration;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionTemperatureConfiguration;
        private EkipConnect.Modules.Controls.UserControls.RefreshApplyBar refreshApplyBar1;
        private DevExpress.XtraEditors.LabelControl lblInputConfiguration;
        private DevExpress.XtraEditors.LabelControl lblTempConfiguration;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl lblTempStatus;
        private DevExpress.XtraEditors.LabelControl lblInput;
        private DevExpress.XtraEditors.LabelControl lblTemperatures;
        private ReadOnlyTextEdit txtBootVersion;
        private ReadOnlyTextEdit txtHardwareVersion;
        private ReadOnlyTextEdit txtSoftwareVersion;
        private ReadOnlyTextEdit txtSerialNumber;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup groupInformations;
        private DevExpress.XtraLayout.LayoutControlItem layoutSerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutSoftwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutHardwareVersion;
        private DevExpress.XtraLayout.LayoutControlItem layoutBootVersion;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTemperatures;
        private DevExpress.XtraLayout.LayoutControlItem layoutInputsTitle;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutTemperatureStatusGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroup420mA;
        private DevExpress.XtraLayout.LayoutControlItem layoutOutputsTitle;
        private DevExpress.XtraLayout.SimpleSeparator simpleSeparator1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOutputStatusGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutInputStatus;
        private DevExpress.XtraLayout.LayoutControlGroup layoutOutputConfigurationGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement element1stTemperatureConfig;
        private DevExpress.XtraBars.Navigation.AccordionControlElement element2ndTemperatureConfig;
        private DevExpress.XtraBars.Navigation.AccordionControlElement element3rdTemperatureConfig;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement2;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement3;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer10;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer11;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer12;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer1;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer2;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer3;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer4;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer5;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer6;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer7;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer8;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement7;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement8;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement9;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement10;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement11;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement12;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement13;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement14;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement15;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraLayout.LayoutControlGroup groupIThresholdA;
        private DevExpress.XtraLayout.LayoutControl layoutControl15;
        private DevExpress.XtraLayout.LayoutControlGroup groupIThresholdB;
        private DevExpress.XtraLayout.LayoutControl layoutControl16;
        private DevExpress.XtraLayout.LayoutControlGroup groupIThresholdC;
        private DevExpress.XtraLayout.LayoutControl layoutControl7;
        private DevExpress.XtraLayout.LayoutControlGroup groupT1ThresholdC;
        private DevExpress.XtraLayout.LayoutControl layoutControl8;
        private DevExpress.XtraLayout.LayoutControlGroup groupT2ThresholdA;
        private DevExpress.XtraLayout.LayoutControl layoutControl9;
        private DevExpress.XtraLayout.LayoutControlGroup groupT2ThresholdB;
        private DevExpress.XtraLayout.LayoutControl layoutControl10;
        private DevExpress.XtraLayout.LayoutControlGroup groupT2ThresholdC;
        private DevExpress.XtraLayout.LayoutControl layoutControl11;
        private DevExpress.XtraLayout.LayoutControlGroup groupT3ThresholdA;
        private DevExpress.XtraLayout.LayoutControl layoutControl12;
        private DevExpress.XtraLayout.LayoutControlGroup groupT3ThresholdB;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraLayout.LayoutControlGroup groupT3ThresholdC;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraLayout.LayoutControlGroup groupT1ThresholdA;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraLayout.LayoutControlGroup groupT1ThresholdB;
        private UxToggleSwitch switchT1Enable;
        private UxToggleSwitch switchT2Enable;
        private UxToggleSwitch switchT3Enable;
        private _3TThresholdsStatus _3TThresholdsStatus2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private _3TThresholdsStatus T3ThresholdsStatus;
        private _3TThresholdsStatus T2ThresholdsStatus;
        private _3TThresholdsStatus T1ThresholdsStatus;
        private DevExpress.XtraLayout.LayoutControlItem layout1stTemperatureStatus;
        private DevExpress.XtraLayout.LayoutControlItem layout2ndTemperatureStatus;
        private DevExpress.XtraLayout.LayoutControlItem layout3rdTemperatureStatus;
        private _3TThresholdsStatus IThresholdsStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutCurrentStatus;
        private UxToggleSwitch switchIEnable;
        private DevExpress.XtraBars.Navigation.AccordionControlElement elementCurrentConfig;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer13;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionT1SensorType;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer14;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraLayout.LayoutControlGroup groupT2SensorType;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionT2SensorType;
        private DevExpress.XtraBars.Navigation.AccordionContentContainer accordionContentContainer15;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionT3SensorType;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup groupT1SensorType;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraLayout.LayoutControlGroup groupT3SensorType;
    }
}
