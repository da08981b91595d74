namespace EkipConnect.Modules.Service.Diana
{
    partial class deviceReport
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(deviceReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLblMaintenanceReport = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellEkipVersion = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellMaintenanceID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellPage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellEC3Version = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellMaintenanceReportID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrCaption = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProtectionTime = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblSettingProtectionTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSettingProtection = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSettingIn = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProtectionSetting = new DevExpress.XtraReports.UI.XRLabel();
            this.xrProtection = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrMainboard = new DevExpress.XtraReports.UI.XRLabel();
            this.xrMainboardDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMainboard = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblTripUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblTripUnitDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTripUnitDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTripUnit = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblCBDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblCB = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblGeneralParams = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrCircuitBreaker = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCircuitBreakerDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportCircuitBreaker = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailCircuitBreaker = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeaderCircuitBreaker = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.objectDataSource2 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            this.DetailReportMainboard = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailMainboard = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeaderMainboard = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.DetailReportTripUnit = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailTripUnit = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeaderTripUnit = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.DetailReportProtection = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailProtection = new DevExpress.XtraReports.UI.DetailBand();
            this.ReportHeaderProtection = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.DetailReportSpares = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailSpares = new DevExpress.XtraReports.UI.DetailBand();
            this.xrAccessory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrAccessoryStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeaderSpares = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblSpare = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblSparesTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblSpareStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportAccessories = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailAccessories = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrSpare = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeaderAccessories = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLblAccessoryStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblVoltage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAccessoriesTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblAccessory = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportMaintenancePerformed = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailMaintenancePerformed = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine24 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeaderMaintenancePerformed = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblMaintenanceActivity = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblMaintenanceTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooterMaintenancePerformed = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrPanelPC = new DevExpress.XtraReports.UI.XRPanel();
            this.xrCheckBoxServicePC = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLblServicePC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelRD = new DevExpress.XtraReports.UI.XRPanel();
            this.xrCheckBoxServiceRD = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLblServiceRD = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelResolved = new DevExpress.XtraReports.UI.XRPanel();
            this.xrCheckBoxResolved = new DevExpress.XtraReports.UI.XRCheckBox();
            this.xrLblResolved = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine32 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportNotes = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailNotes = new DevExpress.XtraReports.UI.DetailBand();
            this.xrNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeaderNotes = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLblNotes = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine28 = new DevExpress.XtraReports.UI.XRLine();
            this.DetailReportContactsResistance = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailContactsResistance = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine25 = new DevExpress.XtraReports.UI.XRLine();
            this.xrContactsResistanceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrContactsResistance = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeaderContactsResistance = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLine22 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblResistance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine23 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblContactsRTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblRValue = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReportCurrentSensorsResistance = new DevExpress.XtraReports.UI.DetailReportBand();
            this.DetailCurrentSensorsResistance = new DevExpress.XtraReports.UI.DetailBand();
            this.xrCurrentSensorsResistance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCurrentSensorsResistanceValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine29 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeaderCurrentSensorsResistance = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLblCurrentSensorValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblCurrentSensorTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine26 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblCurrentSensorR = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine27 = new DevExpress.XtraReports.UI.XRLine();
            ((System.ComponentModel.ISupportInitialize)(this.xrFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblMaintenanceReport});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            // 
            // xrLblMaintenanceReport
            // 
            resources.ApplyResources(this.xrLblMaintenanceReport, "xrLblMaintenanceReport");
            this.xrLblMaintenanceReport.Multiline = true;
            this.xrLblMaintenanceReport.Name = "xrLblMaintenanceReport";
            this.xrLblMaintenanceReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMaintenanceReport.StylePriority.UseFont = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrFooter});
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrLine1
            // 
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.LineWidth = 2;
            this.xrLine1.Name = "xrLine1";
            // 
            // xrFooter
            // 
            resources.ApplyResources(this.xrFooter, "xrFooter");
            this.xrFooter.Name = "xrFooter";
            this.xrFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 96F);
            this.xrFooter.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrFooter.StylePriority.UseBorderColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellEkipVersion,
            this.xrCellMaintenanceID,
            this.xrCellPage});
            resources.ApplyResources(this.xrTableRow7, "xrTableRow7");
            this.xrTableRow7.Name = "xrTableRow7";
            // 
            // xrCellEkipVersion
            // 
            this.xrCellEkipVersion.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.xrCellEkipVersion, "xrCellEkipVersion");
            this.xrCellEkipVersion.Multiline = true;
            this.xrCellEkipVersion.Name = "xrCellEkipVersion";
            this.xrCellEkipVersion.StylePriority.UseBorders = false;
            this.xrCellEkipVersion.StylePriority.UseFont = false;
            // 
            // xrCellMaintenanceID
            // 
            resources.ApplyResources(this.xrCellMaintenanceID, "xrCellMaintenanceID");
            this.xrCellMaintenanceID.Multiline = true;
            this.xrCellMaintenanceID.Name = "xrCellMaintenanceID";
            this.xrCellMaintenanceID.StylePriority.UseFont = false;
            // 
            // xrCellPage
            // 
            this.xrCellPage.Borders = DevExpress.XtraPrinting.BorderSide.Left;
            resources.ApplyResources(this.xrCellPage, "xrCellPage");
            this.xrCellPage.Multiline = true;
            this.xrCellPage.Name = "xrCellPage";
            this.xrCellPage.StylePriority.UseBorders = false;
            this.xrCellPage.StylePriority.UseFont = false;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellEC3Version,
            this.xrCellMaintenanceReportID,
            this.xrTableCell20});
            resources.ApplyResources(this.xrTableRow8, "xrTableRow8");
            this.xrTableRow8.Name = "xrTableRow8";
            // 
            // xrCellEC3Version
            // 
            this.xrCellEC3Version.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            resources.ApplyResources(this.xrCellEC3Version, "xrCellEC3Version");
            this.xrCellEC3Version.Multiline = true;
            this.xrCellEC3Version.Name = "xrCellEC3Version";
            this.xrCellEC3Version.StylePriority.UseBorders = false;
            // 
            // xrCellMaintenanceReportID
            // 
            this.xrCellMaintenanceReportID.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            resources.ApplyResources(this.xrCellMaintenanceReportID, "xrCellMaintenanceReportID");
            this.xrCellMaintenanceReportID.Multiline = true;
            this.xrCellMaintenanceReportID.Name = "xrCellMaintenanceReportID";
            this.xrCellMaintenanceReportID.StylePriority.UseBorders = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell20.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo1});
            resources.ApplyResources(this.xrTableCell20, "xrTableCell20");
            this.xrTableCell20.Multiline = true;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.StylePriority.UseBorders = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21});
            resources.ApplyResources(this.xrTableRow9, "xrTableRow9");
            this.xrTableRow9.Name = "xrTableRow9";
            // 
            // xrTableCell21
            // 
            resources.ApplyResources(this.xrTableCell21, "xrTableCell21");
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTableCell21.BorderWidth = 1F;
            this.xrTableCell21.Multiline = true;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.StylePriority.UseBorderColor = false;
            this.xrTableCell21.StylePriority.UseBorders = false;
            this.xrTableCell21.StylePriority.UseBorderWidth = false;
            this.xrTableCell21.StylePriority.UseFont = false;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCaption});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrCaption
            // 
            resources.ApplyResources(this.xrCaption, "xrCaption");
            this.xrCaption.Multiline = true;
            this.xrCaption.Name = "xrCaption";
            this.xrCaption.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCaption.StylePriority.UseFont = false;
            this.xrCaption.StylePriority.UseTextAlignment = false;
            // 
            // xrLblTime
            // 
            resources.ApplyResources(this.xrLblTime, "xrLblTime");
            this.xrLblTime.Multiline = true;
            this.xrLblTime.Name = "xrLblTime";
            this.xrLblTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblTime.StylePriority.UseFont = false;
            this.xrLblTime.StylePriority.UseTextAlignment = false;
            // 
            // xrProtectionTime
            // 
            resources.ApplyResources(this.xrProtectionTime, "xrProtectionTime");
            this.xrProtectionTime.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Protection].[T1]")});
            this.xrProtectionTime.Multiline = true;
            this.xrProtectionTime.Name = "xrProtectionTime";
            this.xrProtectionTime.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrProtectionTime.StylePriority.UseFont = false;
            this.xrProtectionTime.StylePriority.UseTextAlignment = false;
            // 
            // xrLine11
            // 
            resources.ApplyResources(this.xrLine11, "xrLine11");
            this.xrLine11.LineWidth = 2;
            this.xrLine11.Name = "xrLine11";
            // 
            // xrLblSettingProtectionTitle
            // 
            resources.ApplyResources(this.xrLblSettingProtectionTitle, "xrLblSettingProtectionTitle");
            this.xrLblSettingProtectionTitle.Multiline = true;
            this.xrLblSettingProtectionTitle.Name = "xrLblSettingProtectionTitle";
            this.xrLblSettingProtectionTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSettingProtectionTitle.StylePriority.UseFont = false;
            // 
            // xrLblSettingProtection
            // 
            resources.ApplyResources(this.xrLblSettingProtection, "xrLblSettingProtection");
            this.xrLblSettingProtection.Multiline = true;
            this.xrLblSettingProtection.Name = "xrLblSettingProtection";
            this.xrLblSettingProtection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSettingProtection.StylePriority.UseFont = false;
            this.xrLblSettingProtection.StylePriority.UseTextAlignment = false;
            // 
            // xrLblSettingIn
            // 
            resources.ApplyResources(this.xrLblSettingIn, "xrLblSettingIn");
            this.xrLblSettingIn.Multiline = true;
            this.xrLblSettingIn.Name = "xrLblSettingIn";
            this.xrLblSettingIn.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSettingIn.StylePriority.UseFont = false;
            this.xrLblSettingIn.StylePriority.UseTextAlignment = false;
            // 
            // xrProtectionSetting
            // 
            resources.ApplyResources(this.xrProtectionSetting, "xrProtectionSetting");
            this.xrProtectionSetting.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Protection].[I1]")});
            this.xrProtectionSetting.Multiline = true;
            this.xrProtectionSetting.Name = "xrProtectionSetting";
            this.xrProtectionSetting.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrProtectionSetting.StylePriority.UseFont = false;
            this.xrProtectionSetting.StylePriority.UseTextAlignment = false;
            // 
            // xrProtection
            // 
            resources.ApplyResources(this.xrProtection, "xrProtection");
            this.xrProtection.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrProtection.Multiline = true;
            this.xrProtection.Name = "xrProtection";
            this.xrProtection.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrProtection.StylePriority.UseFont = false;
            this.xrProtection.StylePriority.UseTextAlignment = false;
            // 
            // xrLine12
            // 
            resources.ApplyResources(this.xrLine12, "xrLine12");
            this.xrLine12.Name = "xrLine12";
            // 
            // xrLine13
            // 
            resources.ApplyResources(this.xrLine13, "xrLine13");
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.StylePriority.UseForeColor = false;
            // 
            // xrLine8
            // 
            resources.ApplyResources(this.xrLine8, "xrLine8");
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.StylePriority.UseForeColor = false;
            // 
            // xrLine9
            // 
            resources.ApplyResources(this.xrLine9, "xrLine9");
            this.xrLine9.Name = "xrLine9";
            // 
            // xrMainboard
            // 
            resources.ApplyResources(this.xrMainboard, "xrMainboard");
            this.xrMainboard.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrMainboard.Multiline = true;
            this.xrMainboard.Name = "xrMainboard";
            this.xrMainboard.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMainboard.StylePriority.UseFont = false;
            this.xrMainboard.StylePriority.UseTextAlignment = false;
            // 
            // xrMainboardDescription
            // 
            resources.ApplyResources(this.xrMainboardDescription, "xrMainboardDescription");
            this.xrMainboardDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrMainboardDescription.Multiline = true;
            this.xrMainboardDescription.Name = "xrMainboardDescription";
            this.xrMainboardDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrMainboardDescription.StylePriority.UseFont = false;
            this.xrMainboardDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblDescription
            // 
            resources.ApplyResources(this.xrLblDescription, "xrLblDescription");
            this.xrLblDescription.Multiline = true;
            this.xrLblDescription.Name = "xrLblDescription";
            this.xrLblDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblDescription.StylePriority.UseFont = false;
            this.xrLblDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMainboard
            // 
            resources.ApplyResources(this.xrLblMainboard, "xrLblMainboard");
            this.xrLblMainboard.Multiline = true;
            this.xrLblMainboard.Name = "xrLblMainboard";
            this.xrLblMainboard.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMainboard.StylePriority.UseFont = false;
            this.xrLblMainboard.StylePriority.UseTextAlignment = false;
            // 
            // xrLine10
            // 
            resources.ApplyResources(this.xrLine10, "xrLine10");
            this.xrLine10.LineWidth = 2;
            this.xrLine10.Name = "xrLine10";
            // 
            // xrLine5
            // 
            resources.ApplyResources(this.xrLine5, "xrLine5");
            this.xrLine5.LineWidth = 2;
            this.xrLine5.Name = "xrLine5";
            // 
            // xrLblTripUnit
            // 
            resources.ApplyResources(this.xrLblTripUnit, "xrLblTripUnit");
            this.xrLblTripUnit.Multiline = true;
            this.xrLblTripUnit.Name = "xrLblTripUnit";
            this.xrLblTripUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblTripUnit.StylePriority.UseFont = false;
            this.xrLblTripUnit.StylePriority.UseTextAlignment = false;
            // 
            // xrLblTripUnitDescription
            // 
            resources.ApplyResources(this.xrLblTripUnitDescription, "xrLblTripUnitDescription");
            this.xrLblTripUnitDescription.Multiline = true;
            this.xrLblTripUnitDescription.Name = "xrLblTripUnitDescription";
            this.xrLblTripUnitDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblTripUnitDescription.StylePriority.UseFont = false;
            this.xrLblTripUnitDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrTripUnitDescription
            // 
            resources.ApplyResources(this.xrTripUnitDescription, "xrTripUnitDescription");
            this.xrTripUnitDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrTripUnitDescription.Multiline = true;
            this.xrTripUnitDescription.Name = "xrTripUnitDescription";
            this.xrTripUnitDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTripUnitDescription.StylePriority.UseFont = false;
            this.xrTripUnitDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrTripUnit
            // 
            resources.ApplyResources(this.xrTripUnit, "xrTripUnit");
            this.xrTripUnit.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrTripUnit.Multiline = true;
            this.xrTripUnit.Name = "xrTripUnit";
            this.xrTripUnit.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrTripUnit.StylePriority.UseFont = false;
            this.xrTripUnit.StylePriority.UseTextAlignment = false;
            // 
            // xrLine6
            // 
            resources.ApplyResources(this.xrLine6, "xrLine6");
            this.xrLine6.Name = "xrLine6";
            // 
            // xrLine7
            // 
            resources.ApplyResources(this.xrLine7, "xrLine7");
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.StylePriority.UseForeColor = false;
            // 
            // xrLine3
            // 
            resources.ApplyResources(this.xrLine3, "xrLine3");
            this.xrLine3.Name = "xrLine3";
            // 
            // xrLblCBDescription
            // 
            resources.ApplyResources(this.xrLblCBDescription, "xrLblCBDescription");
            this.xrLblCBDescription.Multiline = true;
            this.xrLblCBDescription.Name = "xrLblCBDescription";
            this.xrLblCBDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCBDescription.StylePriority.UseFont = false;
            this.xrLblCBDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblCB
            // 
            resources.ApplyResources(this.xrLblCB, "xrLblCB");
            this.xrLblCB.Multiline = true;
            this.xrLblCB.Name = "xrLblCB";
            this.xrLblCB.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCB.StylePriority.UseFont = false;
            this.xrLblCB.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGeneralParams
            // 
            resources.ApplyResources(this.xrLblGeneralParams, "xrLblGeneralParams");
            this.xrLblGeneralParams.Multiline = true;
            this.xrLblGeneralParams.Name = "xrLblGeneralParams";
            this.xrLblGeneralParams.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGeneralParams.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.LineWidth = 2;
            this.xrLine2.Name = "xrLine2";
            // 
            // xrLine4
            // 
            resources.ApplyResources(this.xrLine4, "xrLine4");
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrCircuitBreaker
            // 
            resources.ApplyResources(this.xrCircuitBreaker, "xrCircuitBreaker");
            this.xrCircuitBreaker.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrCircuitBreaker.Multiline = true;
            this.xrCircuitBreaker.Name = "xrCircuitBreaker";
            this.xrCircuitBreaker.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCircuitBreaker.StylePriority.UseFont = false;
            this.xrCircuitBreaker.StylePriority.UseTextAlignment = false;
            // 
            // xrCircuitBreakerDescription
            // 
            resources.ApplyResources(this.xrCircuitBreakerDescription, "xrCircuitBreakerDescription");
            this.xrCircuitBreakerDescription.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrCircuitBreakerDescription.Multiline = true;
            this.xrCircuitBreakerDescription.Name = "xrCircuitBreakerDescription";
            this.xrCircuitBreakerDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCircuitBreakerDescription.StylePriority.UseFont = false;
            this.xrCircuitBreakerDescription.StylePriority.UseTextAlignment = false;
            // 
            // DetailReportCircuitBreaker
            // 
            this.DetailReportCircuitBreaker.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailCircuitBreaker,
            this.ReportHeaderCircuitBreaker});
            this.DetailReportCircuitBreaker.DataMember = "CircuitBreakerData";
            this.DetailReportCircuitBreaker.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportCircuitBreaker, "DetailReportCircuitBreaker");
            this.DetailReportCircuitBreaker.Level = 0;
            this.DetailReportCircuitBreaker.Name = "DetailReportCircuitBreaker";
            // 
            // DetailCircuitBreaker
            // 
            this.DetailCircuitBreaker.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine4,
            this.xrCircuitBreakerDescription,
            this.xrCircuitBreaker});
            resources.ApplyResources(this.DetailCircuitBreaker, "DetailCircuitBreaker");
            this.DetailCircuitBreaker.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailCircuitBreaker.Name = "DetailCircuitBreaker";
            // 
            // ReportHeaderCircuitBreaker
            // 
            this.ReportHeaderCircuitBreaker.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine3,
            this.xrLblCBDescription,
            this.xrLblCB,
            this.xrLblGeneralParams,
            this.xrLine2});
            resources.ApplyResources(this.ReportHeaderCircuitBreaker, "ReportHeaderCircuitBreaker");
            this.ReportHeaderCircuitBreaker.Name = "ReportHeaderCircuitBreaker";
            // 
            // objectDataSource2
            // 
            this.objectDataSource2.DataSource = typeof(EkipConnect.Modules.Service.Diana.DeviceReportViewModel);
            this.objectDataSource2.Name = "objectDataSource2";
            // 
            // DetailReportMainboard
            // 
            this.DetailReportMainboard.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailMainboard,
            this.ReportHeaderMainboard});
            this.DetailReportMainboard.DataMember = "MainboardData";
            this.DetailReportMainboard.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportMainboard, "DetailReportMainboard");
            this.DetailReportMainboard.Level = 2;
            this.DetailReportMainboard.Name = "DetailReportMainboard";
            // 
            // DetailMainboard
            // 
            this.DetailMainboard.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine8,
            this.xrMainboard,
            this.xrMainboardDescription});
            resources.ApplyResources(this.DetailMainboard, "DetailMainboard");
            this.DetailMainboard.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailMainboard.Name = "DetailMainboard";
            // 
            // ReportHeaderMainboard
            // 
            this.ReportHeaderMainboard.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine9,
            this.xrLblDescription,
            this.xrLblMainboard,
            this.xrLine10});
            resources.ApplyResources(this.ReportHeaderMainboard, "ReportHeaderMainboard");
            this.ReportHeaderMainboard.Name = "ReportHeaderMainboard";
            // 
            // DetailReportTripUnit
            // 
            this.DetailReportTripUnit.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailTripUnit,
            this.ReportHeaderTripUnit});
            this.DetailReportTripUnit.DataMember = "TripUnitData";
            this.DetailReportTripUnit.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportTripUnit, "DetailReportTripUnit");
            this.DetailReportTripUnit.Level = 1;
            this.DetailReportTripUnit.Name = "DetailReportTripUnit";
            // 
            // DetailTripUnit
            // 
            this.DetailTripUnit.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTripUnitDescription,
            this.xrTripUnit,
            this.xrLine7});
            resources.ApplyResources(this.DetailTripUnit, "DetailTripUnit");
            this.DetailTripUnit.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailTripUnit.Name = "DetailTripUnit";
            // 
            // ReportHeaderTripUnit
            // 
            this.ReportHeaderTripUnit.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine5,
            this.xrLblTripUnit,
            this.xrLblTripUnitDescription,
            this.xrLine6});
            resources.ApplyResources(this.ReportHeaderTripUnit, "ReportHeaderTripUnit");
            this.ReportHeaderTripUnit.Name = "ReportHeaderTripUnit";
            // 
            // DetailReportProtection
            // 
            this.DetailReportProtection.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailProtection,
            this.ReportHeaderProtection});
            this.DetailReportProtection.DataMember = "ProtectionsData";
            this.DetailReportProtection.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportProtection, "DetailReportProtection");
            this.DetailReportProtection.Level = 3;
            this.DetailReportProtection.Name = "DetailReportProtection";
            // 
            // DetailProtection
            // 
            this.DetailProtection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine13,
            this.xrProtectionSetting,
            this.xrProtectionTime,
            this.xrProtection});
            resources.ApplyResources(this.DetailProtection, "DetailProtection");
            this.DetailProtection.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailProtection.Name = "DetailProtection";
            // 
            // ReportHeaderProtection
            // 
            this.ReportHeaderProtection.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblTime,
            this.xrLblSettingProtectionTitle,
            this.xrLine12,
            this.xrLblSettingProtection,
            this.xrLblSettingIn,
            this.xrLine11});
            resources.ApplyResources(this.ReportHeaderProtection, "ReportHeaderProtection");
            this.ReportHeaderProtection.Name = "ReportHeaderProtection";
            // 
            // DetailReportSpares
            // 
            this.DetailReportSpares.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailSpares,
            this.ReportHeaderSpares});
            this.DetailReportSpares.DataMember = "Spares";
            this.DetailReportSpares.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportSpares, "DetailReportSpares");
            this.DetailReportSpares.Level = 5;
            this.DetailReportSpares.Name = "DetailReportSpares";
            // 
            // DetailSpares
            // 
            this.DetailSpares.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrAccessory,
            this.xrAccessoryStatus,
            this.xrLine16});
            resources.ApplyResources(this.DetailSpares, "DetailSpares");
            this.DetailSpares.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailSpares.Name = "DetailSpares";
            // 
            // xrAccessory
            // 
            resources.ApplyResources(this.xrAccessory, "xrAccessory");
            this.xrAccessory.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrAccessory.Multiline = true;
            this.xrAccessory.Name = "xrAccessory";
            this.xrAccessory.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAccessory.StylePriority.UseFont = false;
            this.xrAccessory.StylePriority.UseTextAlignment = false;
            // 
            // xrAccessoryStatus
            // 
            resources.ApplyResources(this.xrAccessoryStatus, "xrAccessoryStatus");
            this.xrAccessoryStatus.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StatusDescription]")});
            this.xrAccessoryStatus.Multiline = true;
            this.xrAccessoryStatus.Name = "xrAccessoryStatus";
            this.xrAccessoryStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrAccessoryStatus.StylePriority.UseFont = false;
            this.xrAccessoryStatus.StylePriority.UseTextAlignment = false;
            // 
            // xrLine16
            // 
            resources.ApplyResources(this.xrLine16, "xrLine16");
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.StylePriority.UseForeColor = false;
            // 
            // ReportHeaderSpares
            // 
            this.ReportHeaderSpares.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine14,
            this.xrLblSpare,
            this.xrLine15,
            this.xrLblSparesTitle,
            this.xrLblSpareStatus});
            resources.ApplyResources(this.ReportHeaderSpares, "ReportHeaderSpares");
            this.ReportHeaderSpares.Name = "ReportHeaderSpares";
            // 
            // xrLine14
            // 
            resources.ApplyResources(this.xrLine14, "xrLine14");
            this.xrLine14.LineWidth = 2;
            this.xrLine14.Name = "xrLine14";
            // 
            // xrLblSpare
            // 
            resources.ApplyResources(this.xrLblSpare, "xrLblSpare");
            this.xrLblSpare.Multiline = true;
            this.xrLblSpare.Name = "xrLblSpare";
            this.xrLblSpare.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSpare.StylePriority.UseFont = false;
            this.xrLblSpare.StylePriority.UseTextAlignment = false;
            // 
            // xrLine15
            // 
            resources.ApplyResources(this.xrLine15, "xrLine15");
            this.xrLine15.Name = "xrLine15";
            // 
            // xrLblSparesTitle
            // 
            resources.ApplyResources(this.xrLblSparesTitle, "xrLblSparesTitle");
            this.xrLblSparesTitle.Multiline = true;
            this.xrLblSparesTitle.Name = "xrLblSparesTitle";
            this.xrLblSparesTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSparesTitle.StylePriority.UseFont = false;
            // 
            // xrLblSpareStatus
            // 
            resources.ApplyResources(this.xrLblSpareStatus, "xrLblSpareStatus");
            this.xrLblSpareStatus.Multiline = true;
            this.xrLblSpareStatus.Name = "xrLblSpareStatus";
            this.xrLblSpareStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblSpareStatus.StylePriority.UseFont = false;
            this.xrLblSpareStatus.StylePriority.UseTextAlignment = false;
            // 
            // DetailReportAccessories
            // 
            this.DetailReportAccessories.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailAccessories,
            this.ReportHeaderAccessories});
            this.DetailReportAccessories.DataMember = "Accessories";
            this.DetailReportAccessories.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportAccessories, "DetailReportAccessories");
            this.DetailReportAccessories.Level = 4;
            this.DetailReportAccessories.Name = "DetailReportAccessories";
            // 
            // DetailAccessories
            // 
            this.DetailAccessories.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel35,
            this.xrLabel28,
            this.xrSpare,
            this.xrLine17});
            resources.ApplyResources(this.DetailAccessories, "DetailAccessories");
            this.DetailAccessories.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailAccessories.Name = "DetailAccessories";
            // 
            // xrLabel35
            // 
            resources.ApplyResources(this.xrLabel35, "xrLabel35");
            this.xrLabel35.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[StatusDescription]")});
            this.xrLabel35.Multiline = true;
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel28
            // 
            resources.ApplyResources(this.xrLabel28, "xrLabel28");
            this.xrLabel28.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Type]")});
            this.xrLabel28.Multiline = true;
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            // 
            // xrSpare
            // 
            resources.ApplyResources(this.xrSpare, "xrSpare");
            this.xrSpare.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrSpare.Multiline = true;
            this.xrSpare.Name = "xrSpare";
            this.xrSpare.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrSpare.StylePriority.UseFont = false;
            this.xrSpare.StylePriority.UseTextAlignment = false;
            // 
            // xrLine17
            // 
            resources.ApplyResources(this.xrLine17, "xrLine17");
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.StylePriority.UseForeColor = false;
            // 
            // ReportHeaderAccessories
            // 
            this.ReportHeaderAccessories.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblAccessoryStatus,
            this.xrLblVoltage,
            this.xrLblAccessoriesTitle,
            this.xrLine18,
            this.xrLblAccessory,
            this.xrLine19});
            resources.ApplyResources(this.ReportHeaderAccessories, "ReportHeaderAccessories");
            this.ReportHeaderAccessories.Name = "ReportHeaderAccessories";
            // 
            // xrLblAccessoryStatus
            // 
            resources.ApplyResources(this.xrLblAccessoryStatus, "xrLblAccessoryStatus");
            this.xrLblAccessoryStatus.Multiline = true;
            this.xrLblAccessoryStatus.Name = "xrLblAccessoryStatus";
            this.xrLblAccessoryStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAccessoryStatus.StylePriority.UseFont = false;
            this.xrLblAccessoryStatus.StylePriority.UseTextAlignment = false;
            // 
            // xrLblVoltage
            // 
            resources.ApplyResources(this.xrLblVoltage, "xrLblVoltage");
            this.xrLblVoltage.Multiline = true;
            this.xrLblVoltage.Name = "xrLblVoltage";
            this.xrLblVoltage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblVoltage.StylePriority.UseFont = false;
            this.xrLblVoltage.StylePriority.UseTextAlignment = false;
            // 
            // xrLblAccessoriesTitle
            // 
            resources.ApplyResources(this.xrLblAccessoriesTitle, "xrLblAccessoriesTitle");
            this.xrLblAccessoriesTitle.Multiline = true;
            this.xrLblAccessoriesTitle.Name = "xrLblAccessoriesTitle";
            this.xrLblAccessoriesTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAccessoriesTitle.StylePriority.UseFont = false;
            // 
            // xrLine18
            // 
            resources.ApplyResources(this.xrLine18, "xrLine18");
            this.xrLine18.Name = "xrLine18";
            // 
            // xrLblAccessory
            // 
            resources.ApplyResources(this.xrLblAccessory, "xrLblAccessory");
            this.xrLblAccessory.Multiline = true;
            this.xrLblAccessory.Name = "xrLblAccessory";
            this.xrLblAccessory.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAccessory.StylePriority.UseFont = false;
            this.xrLblAccessory.StylePriority.UseTextAlignment = false;
            // 
            // xrLine19
            // 
            resources.ApplyResources(this.xrLine19, "xrLine19");
            this.xrLine19.LineWidth = 2;
            this.xrLine19.Name = "xrLine19";
            // 
            // DetailReportMaintenancePerformed
            // 
            this.DetailReportMaintenancePerformed.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailMaintenancePerformed,
            this.ReportHeaderMaintenancePerformed,
            this.ReportFooterMaintenancePerformed});
            this.DetailReportMaintenancePerformed.DataMember = "MaintenanceActivityData";
            this.DetailReportMaintenancePerformed.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportMaintenancePerformed, "DetailReportMaintenancePerformed");
            this.DetailReportMaintenancePerformed.Level = 8;
            this.DetailReportMaintenancePerformed.Name = "DetailReportMaintenancePerformed";
            this.DetailReportMaintenancePerformed.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBand;
            // 
            // DetailMaintenancePerformed
            // 
            this.DetailMaintenancePerformed.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine24,
            this.xrLabel19,
            this.xrLabel20});
            resources.ApplyResources(this.DetailMaintenancePerformed, "DetailMaintenancePerformed");
            this.DetailMaintenancePerformed.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailMaintenancePerformed.Name = "DetailMaintenancePerformed";
            // 
            // xrLine24
            // 
            resources.ApplyResources(this.xrLine24, "xrLine24");
            this.xrLine24.Name = "xrLine24";
            this.xrLine24.StylePriority.UseForeColor = false;
            // 
            // xrLabel19
            // 
            resources.ApplyResources(this.xrLabel19, "xrLabel19");
            this.xrLabel19.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrLabel19.Multiline = true;
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            // 
            // xrLabel20
            // 
            resources.ApplyResources(this.xrLabel20, "xrLabel20");
            this.xrLabel20.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrLabel20.Multiline = true;
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeaderMaintenancePerformed
            // 
            this.ReportHeaderMaintenancePerformed.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine20,
            this.xrLblMaintenanceActivity,
            this.xrLine21,
            this.xrLblMaintenanceTitle});
            resources.ApplyResources(this.ReportHeaderMaintenancePerformed, "ReportHeaderMaintenancePerformed");
            this.ReportHeaderMaintenancePerformed.Name = "ReportHeaderMaintenancePerformed";
            // 
            // xrLine20
            // 
            resources.ApplyResources(this.xrLine20, "xrLine20");
            this.xrLine20.LineWidth = 2;
            this.xrLine20.Name = "xrLine20";
            // 
            // xrLblMaintenanceActivity
            // 
            resources.ApplyResources(this.xrLblMaintenanceActivity, "xrLblMaintenanceActivity");
            this.xrLblMaintenanceActivity.Multiline = true;
            this.xrLblMaintenanceActivity.Name = "xrLblMaintenanceActivity";
            this.xrLblMaintenanceActivity.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMaintenanceActivity.StylePriority.UseFont = false;
            this.xrLblMaintenanceActivity.StylePriority.UseTextAlignment = false;
            // 
            // xrLine21
            // 
            resources.ApplyResources(this.xrLine21, "xrLine21");
            this.xrLine21.Name = "xrLine21";
            // 
            // xrLblMaintenanceTitle
            // 
            resources.ApplyResources(this.xrLblMaintenanceTitle, "xrLblMaintenanceTitle");
            this.xrLblMaintenanceTitle.Multiline = true;
            this.xrLblMaintenanceTitle.Name = "xrLblMaintenanceTitle";
            this.xrLblMaintenanceTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMaintenanceTitle.StylePriority.UseFont = false;
            // 
            // ReportFooterMaintenancePerformed
            // 
            this.ReportFooterMaintenancePerformed.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanelPC,
            this.xrPanelRD,
            this.xrPanelResolved,
            this.xrLine32});
            resources.ApplyResources(this.ReportFooterMaintenancePerformed, "ReportFooterMaintenancePerformed");
            this.ReportFooterMaintenancePerformed.Name = "ReportFooterMaintenancePerformed";
            // 
            // xrPanelPC
            // 
            this.xrPanelPC.CanShrink = true;
            this.xrPanelPC.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBoxServicePC,
            this.xrLblServicePC});
            resources.ApplyResources(this.xrPanelPC, "xrPanelPC");
            this.xrPanelPC.Name = "xrPanelPC";
            // 
            // xrCheckBoxServicePC
            // 
            resources.ApplyResources(this.xrCheckBoxServicePC, "xrCheckBoxServicePC");
            this.xrCheckBoxServicePC.GlyphOptions.Size = new System.Drawing.SizeF(12F, 12F);
            this.xrCheckBoxServicePC.Name = "xrCheckBoxServicePC";
            this.xrCheckBoxServicePC.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLblServicePC
            // 
            resources.ApplyResources(this.xrLblServicePC, "xrLblServicePC");
            this.xrLblServicePC.Multiline = true;
            this.xrLblServicePC.Name = "xrLblServicePC";
            this.xrLblServicePC.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblServicePC.StylePriority.UseFont = false;
            this.xrLblServicePC.StylePriority.UseTextAlignment = false;
            // 
            // xrPanelRD
            // 
            this.xrPanelRD.CanShrink = true;
            this.xrPanelRD.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBoxServiceRD,
            this.xrLblServiceRD});
            resources.ApplyResources(this.xrPanelRD, "xrPanelRD");
            this.xrPanelRD.Name = "xrPanelRD";
            // 
            // xrCheckBoxServiceRD
            // 
            resources.ApplyResources(this.xrCheckBoxServiceRD, "xrCheckBoxServiceRD");
            this.xrCheckBoxServiceRD.GlyphOptions.Size = new System.Drawing.SizeF(12F, 12F);
            this.xrCheckBoxServiceRD.Name = "xrCheckBoxServiceRD";
            this.xrCheckBoxServiceRD.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLblServiceRD
            // 
            resources.ApplyResources(this.xrLblServiceRD, "xrLblServiceRD");
            this.xrLblServiceRD.Multiline = true;
            this.xrLblServiceRD.Name = "xrLblServiceRD";
            this.xrLblServiceRD.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblServiceRD.StylePriority.UseFont = false;
            this.xrLblServiceRD.StylePriority.UseTextAlignment = false;
            // 
            // xrPanelResolved
            // 
            this.xrPanelResolved.CanShrink = true;
            this.xrPanelResolved.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCheckBoxResolved,
            this.xrLblResolved});
            resources.ApplyResources(this.xrPanelResolved, "xrPanelResolved");
            this.xrPanelResolved.Name = "xrPanelResolved";
            // 
            // xrCheckBoxResolved
            // 
            resources.ApplyResources(this.xrCheckBoxResolved, "xrCheckBoxResolved");
            this.xrCheckBoxResolved.GlyphOptions.Size = new System.Drawing.SizeF(12F, 12F);
            this.xrCheckBoxResolved.Name = "xrCheckBoxResolved";
            this.xrCheckBoxResolved.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            // 
            // xrLblResolved
            // 
            resources.ApplyResources(this.xrLblResolved, "xrLblResolved");
            this.xrLblResolved.Multiline = true;
            this.xrLblResolved.Name = "xrLblResolved";
            this.xrLblResolved.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblResolved.StylePriority.UseFont = false;
            this.xrLblResolved.StylePriority.UseTextAlignment = false;
            this.xrLblResolved.WordWrap = false;
            // 
            // xrLine32
            // 
            resources.ApplyResources(this.xrLine32, "xrLine32");
            this.xrLine32.Name = "xrLine32";
            this.xrLine32.StylePriority.UseForeColor = false;
            // 
            // DetailReportNotes
            // 
            this.DetailReportNotes.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailNotes,
            this.ReportHeaderNotes});
            resources.ApplyResources(this.DetailReportNotes, "DetailReportNotes");
            this.DetailReportNotes.Level = 9;
            this.DetailReportNotes.Name = "DetailReportNotes";
            // 
            // DetailNotes
            // 
            this.DetailNotes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrNotes});
            resources.ApplyResources(this.DetailNotes, "DetailNotes");
            this.DetailNotes.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailNotes.Name = "DetailNotes";
            // 
            // xrNotes
            // 
            resources.ApplyResources(this.xrNotes, "xrNotes");
            this.xrNotes.Multiline = true;
            this.xrNotes.Name = "xrNotes";
            this.xrNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrNotes.StylePriority.UseFont = false;
            this.xrNotes.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeaderNotes
            // 
            this.ReportHeaderNotes.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblNotes,
            this.xrLine28});
            resources.ApplyResources(this.ReportHeaderNotes, "ReportHeaderNotes");
            this.ReportHeaderNotes.Name = "ReportHeaderNotes";
            // 
            // xrLblNotes
            // 
            resources.ApplyResources(this.xrLblNotes, "xrLblNotes");
            this.xrLblNotes.Multiline = true;
            this.xrLblNotes.Name = "xrLblNotes";
            this.xrLblNotes.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblNotes.StylePriority.UseFont = false;
            // 
            // xrLine28
            // 
            resources.ApplyResources(this.xrLine28, "xrLine28");
            this.xrLine28.LineWidth = 2;
            this.xrLine28.Name = "xrLine28";
            // 
            // DetailReportContactsResistance
            // 
            this.DetailReportContactsResistance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailContactsResistance,
            this.ReportHeaderContactsResistance});
            this.DetailReportContactsResistance.DataMember = "ContactsResistance";
            this.DetailReportContactsResistance.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportContactsResistance, "DetailReportContactsResistance");
            this.DetailReportContactsResistance.Level = 6;
            this.DetailReportContactsResistance.Name = "DetailReportContactsResistance";
            // 
            // DetailContactsResistance
            // 
            this.DetailContactsResistance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine25,
            this.xrContactsResistanceValue,
            this.xrContactsResistance});
            resources.ApplyResources(this.DetailContactsResistance, "DetailContactsResistance");
            this.DetailContactsResistance.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailContactsResistance.Name = "DetailContactsResistance";
            // 
            // xrLine25
            // 
            resources.ApplyResources(this.xrLine25, "xrLine25");
            this.xrLine25.Name = "xrLine25";
            this.xrLine25.StylePriority.UseForeColor = false;
            // 
            // xrContactsResistanceValue
            // 
            resources.ApplyResources(this.xrContactsResistanceValue, "xrContactsResistanceValue");
            this.xrContactsResistanceValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrContactsResistanceValue.Multiline = true;
            this.xrContactsResistanceValue.Name = "xrContactsResistanceValue";
            this.xrContactsResistanceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContactsResistanceValue.StylePriority.UseFont = false;
            this.xrContactsResistanceValue.StylePriority.UseTextAlignment = false;
            // 
            // xrContactsResistance
            // 
            resources.ApplyResources(this.xrContactsResistance, "xrContactsResistance");
            this.xrContactsResistance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrContactsResistance.Multiline = true;
            this.xrContactsResistance.Name = "xrContactsResistance";
            this.xrContactsResistance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContactsResistance.StylePriority.UseFont = false;
            this.xrContactsResistance.StylePriority.UseTextAlignment = false;
            // 
            // ReportHeaderContactsResistance
            // 
            this.ReportHeaderContactsResistance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine22,
            this.xrLblResistance,
            this.xrLine23,
            this.xrLblContactsRTitle,
            this.xrLblRValue});
            resources.ApplyResources(this.ReportHeaderContactsResistance, "ReportHeaderContactsResistance");
            this.ReportHeaderContactsResistance.Name = "ReportHeaderContactsResistance";
            // 
            // xrLine22
            // 
            resources.ApplyResources(this.xrLine22, "xrLine22");
            this.xrLine22.LineWidth = 2;
            this.xrLine22.Name = "xrLine22";
            // 
            // xrLblResistance
            // 
            resources.ApplyResources(this.xrLblResistance, "xrLblResistance");
            this.xrLblResistance.Multiline = true;
            this.xrLblResistance.Name = "xrLblResistance";
            this.xrLblResistance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblResistance.StylePriority.UseFont = false;
            this.xrLblResistance.StylePriority.UseTextAlignment = false;
            // 
            // xrLine23
            // 
            resources.ApplyResources(this.xrLine23, "xrLine23");
            this.xrLine23.Name = "xrLine23";
            // 
            // xrLblContactsRTitle
            // 
            resources.ApplyResources(this.xrLblContactsRTitle, "xrLblContactsRTitle");
            this.xrLblContactsRTitle.Multiline = true;
            this.xrLblContactsRTitle.Name = "xrLblContactsRTitle";
            this.xrLblContactsRTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblContactsRTitle.StylePriority.UseFont = false;
            // 
            // xrLblRValue
            // 
            resources.ApplyResources(this.xrLblRValue, "xrLblRValue");
            this.xrLblRValue.Multiline = true;
            this.xrLblRValue.Name = "xrLblRValue";
            this.xrLblRValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblRValue.StylePriority.UseFont = false;
            this.xrLblRValue.StylePriority.UseTextAlignment = false;
            // 
            // DetailReportCurrentSensorsResistance
            // 
            this.DetailReportCurrentSensorsResistance.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.DetailCurrentSensorsResistance,
            this.ReportHeaderCurrentSensorsResistance});
            this.DetailReportCurrentSensorsResistance.DataMember = "CurrentSensorsResistance";
            this.DetailReportCurrentSensorsResistance.DataSource = this.objectDataSource2;
            resources.ApplyResources(this.DetailReportCurrentSensorsResistance, "DetailReportCurrentSensorsResistance");
            this.DetailReportCurrentSensorsResistance.Level = 7;
            this.DetailReportCurrentSensorsResistance.Name = "DetailReportCurrentSensorsResistance";
            // 
            // DetailCurrentSensorsResistance
            // 
            this.DetailCurrentSensorsResistance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCurrentSensorsResistance,
            this.xrCurrentSensorsResistanceValue,
            this.xrLine29});
            resources.ApplyResources(this.DetailCurrentSensorsResistance, "DetailCurrentSensorsResistance");
            this.DetailCurrentSensorsResistance.HierarchyPrintOptions.Indent = 50.8F;
            this.DetailCurrentSensorsResistance.Name = "DetailCurrentSensorsResistance";
            // 
            // xrCurrentSensorsResistance
            // 
            resources.ApplyResources(this.xrCurrentSensorsResistance, "xrCurrentSensorsResistance");
            this.xrCurrentSensorsResistance.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Name]")});
            this.xrCurrentSensorsResistance.Multiline = true;
            this.xrCurrentSensorsResistance.Name = "xrCurrentSensorsResistance";
            this.xrCurrentSensorsResistance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentSensorsResistance.StylePriority.UseFont = false;
            this.xrCurrentSensorsResistance.StylePriority.UseTextAlignment = false;
            // 
            // xrCurrentSensorsResistanceValue
            // 
            resources.ApplyResources(this.xrCurrentSensorsResistanceValue, "xrCurrentSensorsResistanceValue");
            this.xrCurrentSensorsResistanceValue.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[Value]")});
            this.xrCurrentSensorsResistanceValue.Multiline = true;
            this.xrCurrentSensorsResistanceValue.Name = "xrCurrentSensorsResistanceValue";
            this.xrCurrentSensorsResistanceValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCurrentSensorsResistanceValue.StylePriority.UseFont = false;
            this.xrCurrentSensorsResistanceValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLine29
            // 
            resources.ApplyResources(this.xrLine29, "xrLine29");
            this.xrLine29.Name = "xrLine29";
            this.xrLine29.StylePriority.UseForeColor = false;
            // 
            // ReportHeaderCurrentSensorsResistance
            // 
            this.ReportHeaderCurrentSensorsResistance.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblCurrentSensorValue,
            this.xrLblCurrentSensorTitle,
            this.xrLine26,
            this.xrLblCurrentSensorR,
            this.xrLine27});
            resources.ApplyResources(this.ReportHeaderCurrentSensorsResistance, "ReportHeaderCurrentSensorsResistance");
            this.ReportHeaderCurrentSensorsResistance.Name = "ReportHeaderCurrentSensorsResistance";
            // 
            // xrLblCurrentSensorValue
            // 
            resources.ApplyResources(this.xrLblCurrentSensorValue, "xrLblCurrentSensorValue");
            this.xrLblCurrentSensorValue.Multiline = true;
            this.xrLblCurrentSensorValue.Name = "xrLblCurrentSensorValue";
            this.xrLblCurrentSensorValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCurrentSensorValue.StylePriority.UseFont = false;
            this.xrLblCurrentSensorValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLblCurrentSensorTitle
            // 
            resources.ApplyResources(this.xrLblCurrentSensorTitle, "xrLblCurrentSensorTitle");
            this.xrLblCurrentSensorTitle.Multiline = true;
            this.xrLblCurrentSensorTitle.Name = "xrLblCurrentSensorTitle";
            this.xrLblCurrentSensorTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCurrentSensorTitle.StylePriority.UseFont = false;
            // 
            // xrLine26
            // 
            resources.ApplyResources(this.xrLine26, "xrLine26");
            this.xrLine26.Name = "xrLine26";
            // 
            // xrLblCurrentSensorR
            // 
            resources.ApplyResources(this.xrLblCurrentSensorR, "xrLblCurrentSensorR");
            this.xrLblCurrentSensorR.Multiline = true;
            this.xrLblCurrentSensorR.Name = "xrLblCurrentSensorR";
            this.xrLblCurrentSensorR.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCurrentSensorR.StylePriority.UseFont = false;
            this.xrLblCurrentSensorR.StylePriority.UseTextAlignment = false;
            // 
            // xrLine27
            // 
            resources.ApplyResources(this.xrLine27, "xrLine27");
            this.xrLine27.LineWidth = 2;
            this.xrLine27.Name = "xrLine27";
            // 
            // deviceReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.DetailReportCircuitBreaker,
            this.DetailReportMainboard,
            this.DetailReportTripUnit,
            this.DetailReportProtection,
            this.DetailReportSpares,
            this.DetailReportAccessories,
            this.DetailReportMaintenancePerformed,
            this.DetailReportNotes,
            this.DetailReportContactsResistance,
            this.DetailReportCurrentSensorsResistance});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource2});
            resources.ApplyResources(this, "$this");
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrCellPage;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellEkipVersion;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMaintenanceID;
        private DevExpress.XtraReports.UI.XRTableCell xrCellEC3Version;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMaintenanceReportID;
        private DevExpress.XtraReports.UI.XRLabel xrLblMaintenanceReport;
        private DevExpress.XtraReports.UI.XRLabel xrCaption;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLblGeneralParams;
        private DevExpress.XtraReports.UI.XRLabel xrLblCBDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblCB;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrCircuitBreaker;
        private DevExpress.XtraReports.UI.XRLabel xrCircuitBreakerDescription;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRLabel xrLblSettingProtectionTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblSettingProtection;
        private DevExpress.XtraReports.UI.XRLabel xrLblSettingIn;
        private DevExpress.XtraReports.UI.XRLabel xrProtectionSetting;
        private DevExpress.XtraReports.UI.XRLabel xrProtection;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLabel xrMainboard;
        private DevExpress.XtraReports.UI.XRLabel xrMainboardDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblMainboard;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLabel xrLblTripUnit;
        private DevExpress.XtraReports.UI.XRLabel xrLblTripUnitDescription;
        private DevExpress.XtraReports.UI.XRLabel xrTripUnitDescription;
        private DevExpress.XtraReports.UI.XRLabel xrTripUnit;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLabel xrLblTime;
        private DevExpress.XtraReports.UI.XRLabel xrProtectionTime;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportCircuitBreaker;
        private DevExpress.XtraReports.UI.DetailBand DetailCircuitBreaker;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderCircuitBreaker;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportMainboard;
        private DevExpress.XtraReports.UI.DetailBand DetailMainboard;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderMainboard;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportTripUnit;
        private DevExpress.XtraReports.UI.DetailBand DetailTripUnit;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderTripUnit;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportProtection;
        private DevExpress.XtraReports.UI.DetailBand DetailProtection;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderProtection;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportSpares;
        private DevExpress.XtraReports.UI.DetailBand DetailSpares;
        private DevExpress.XtraReports.UI.XRLabel xrAccessory;
        private DevExpress.XtraReports.UI.XRLabel xrAccessoryStatus;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderSpares;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLabel xrLblSpare;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLabel xrLblSparesTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblSpareStatus;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportAccessories;
        private DevExpress.XtraReports.UI.DetailBand DetailAccessories;
        private DevExpress.XtraReports.UI.XRLabel xrSpare;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderAccessories;
        private DevExpress.XtraReports.UI.XRLabel xrLblAccessoriesTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRLabel xrLblAccessory;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportMaintenancePerformed;
        private DevExpress.XtraReports.UI.DetailBand DetailMaintenancePerformed;
        private DevExpress.XtraReports.UI.XRLine xrLine24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderMaintenancePerformed;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLblMaintenanceActivity;
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLabel xrLblMaintenanceTitle;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportNotes;
        private DevExpress.XtraReports.UI.DetailBand DetailNotes;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderNotes;
        private DevExpress.XtraReports.UI.XRLabel xrNotes;
        private DevExpress.XtraReports.UI.XRLabel xrLblNotes;
        private DevExpress.XtraReports.UI.XRLine xrLine28;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportContactsResistance;
        private DevExpress.XtraReports.UI.DetailBand DetailContactsResistance;
        private DevExpress.XtraReports.UI.XRLine xrLine25;
        private DevExpress.XtraReports.UI.XRLabel xrContactsResistanceValue;
        private DevExpress.XtraReports.UI.XRLabel xrContactsResistance;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderContactsResistance;
        private DevExpress.XtraReports.UI.XRLine xrLine22;
        private DevExpress.XtraReports.UI.XRLabel xrLblResistance;
        private DevExpress.XtraReports.UI.XRLine xrLine23;
        private DevExpress.XtraReports.UI.XRLabel xrLblContactsRTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblRValue;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReportCurrentSensorsResistance;
        private DevExpress.XtraReports.UI.DetailBand DetailCurrentSensorsResistance;
        private DevExpress.XtraReports.UI.XRLabel xrCurrentSensorsResistance;
        private DevExpress.XtraReports.UI.XRLabel xrCurrentSensorsResistanceValue;
        private DevExpress.XtraReports.UI.XRLine xrLine29;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeaderCurrentSensorsResistance;
        private DevExpress.XtraReports.UI.XRLabel xrLblCurrentSensorValue;
        private DevExpress.XtraReports.UI.XRLabel xrLblCurrentSensorTitle;
        private DevExpress.XtraReports.UI.XRLine xrLine26;
        private DevExpress.XtraReports.UI.XRLabel xrLblCurrentSensorR;
        private DevExpress.XtraReports.UI.XRLine xrLine27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLblVoltage;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooterMaintenancePerformed;
        private DevExpress.XtraReports.UI.XRLabel xrLblServicePC;
        private DevExpress.XtraReports.UI.XRLine xrLine32;
        private DevExpress.XtraReports.UI.XRLabel xrLblServiceRD;
        private DevExpress.XtraReports.UI.XRLabel xrLblResolved;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBoxServicePC;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBoxServiceRD;
        private DevExpress.XtraReports.UI.XRCheckBox xrCheckBoxResolved;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLblAccessoryStatus;
        private DevExpress.XtraReports.UI.XRPanel xrPanelResolved;
        private DevExpress.XtraReports.UI.XRPanel xrPanelPC;
        private DevExpress.XtraReports.UI.XRPanel xrPanelRD;
    }
}
