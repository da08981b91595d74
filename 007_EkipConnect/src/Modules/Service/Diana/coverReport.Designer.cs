namespace EkipConnect.Modules.Service.Diana
{
    partial class coverReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(coverReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrFooter = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellMaintenanceIDHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDocumentKindHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellMaintenanceReportID = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellDocumentKind = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellFieldServiceEngHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellEkipVersionHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellFiledServiceEngineer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellEC3Version = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellCusumerHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCustomerAddressHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellCustomer = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellCustomerAddress = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellApprovedHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellMaintenanceDateHeader = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellPage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrCellApproved = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrMaintenanceDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrContentIndex = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblContents = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPlantIDHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPlantID = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAddressHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblAddress = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblCustomerHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblCustomer = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblOperatorHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblOperator = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblRMO = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLbMainReport = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLblDateHeader = new DevExpress.XtraReports.UI.XRLabel();
            this.xrContentName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrContentPage = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.objectDataSource1 = new DevExpress.DataAccess.ObjectBinding.ObjectDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xrFooter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLogo});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            // 
            // xrLogo
            // 
            resources.ApplyResources(this.xrLogo, "xrLogo");
            this.xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.Squeeze;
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
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow3,
            this.xrTableRow4,
            this.xrTableRow5,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow8,
            this.xrTableRow9});
            this.xrFooter.StylePriority.UseBorderColor = false;
            this.xrFooter.StylePriority.UseFont = false;
            this.xrFooter.StylePriority.UseTextAlignment = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.xrTableRow1.BorderWidth = 3F;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellMaintenanceIDHeader,
            this.xrCellDocumentKindHeader});
            resources.ApplyResources(this.xrTableRow1, "xrTableRow1");
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.StylePriority.UseBorderWidth = false;
            // 
            // xrCellMaintenanceIDHeader
            // 
            this.xrCellMaintenanceIDHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrCellMaintenanceIDHeader.BorderWidth = 1F;
            resources.ApplyResources(this.xrCellMaintenanceIDHeader, "xrCellMaintenanceIDHeader");
            this.xrCellMaintenanceIDHeader.Multiline = true;
            this.xrCellMaintenanceIDHeader.Name = "xrCellMaintenanceIDHeader";
            this.xrCellMaintenanceIDHeader.StylePriority.UseBorders = false;
            this.xrCellMaintenanceIDHeader.StylePriority.UseBorderWidth = false;
            this.xrCellMaintenanceIDHeader.StylePriority.UseFont = false;
            // 
            // xrCellDocumentKindHeader
            // 
            this.xrCellDocumentKindHeader.Borders = DevExpress.XtraPrinting.BorderSide.None;
            this.xrCellDocumentKindHeader.BorderWidth = 1F;
            resources.ApplyResources(this.xrCellDocumentKindHeader, "xrCellDocumentKindHeader");
            this.xrCellDocumentKindHeader.Multiline = true;
            this.xrCellDocumentKindHeader.Name = "xrCellDocumentKindHeader";
            this.xrCellDocumentKindHeader.StylePriority.UseBorders = false;
            this.xrCellDocumentKindHeader.StylePriority.UseBorderWidth = false;
            this.xrCellDocumentKindHeader.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellMaintenanceReportID,
            this.xrCellDocumentKind});
            resources.ApplyResources(this.xrTableRow2, "xrTableRow2");
            this.xrTableRow2.Name = "xrTableRow2";
            // 
            // xrCellMaintenanceReportID
            // 
            this.xrCellMaintenanceReportID.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
            resources.ApplyResources(this.xrCellMaintenanceReportID, "xrCellMaintenanceReportID");
            this.xrCellMaintenanceReportID.Multiline = true;
            this.xrCellMaintenanceReportID.Name = "xrCellMaintenanceReportID";
            this.xrCellMaintenanceReportID.StylePriority.UseBorders = false;
            // 
            // xrCellDocumentKind
            // 
            this.xrCellDocumentKind.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.xrCellDocumentKind, "xrCellDocumentKind");
            this.xrCellDocumentKind.Multiline = true;
            this.xrCellDocumentKind.Name = "xrCellDocumentKind";
            this.xrCellDocumentKind.StylePriority.UseBorders = false;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellFieldServiceEngHeader,
            this.xrCellEkipVersionHeader});
            resources.ApplyResources(this.xrTableRow3, "xrTableRow3");
            this.xrTableRow3.Name = "xrTableRow3";
            // 
            // xrCellFieldServiceEngHeader
            // 
            this.xrCellFieldServiceEngHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            resources.ApplyResources(this.xrCellFieldServiceEngHeader, "xrCellFieldServiceEngHeader");
            this.xrCellFieldServiceEngHeader.Multiline = true;
            this.xrCellFieldServiceEngHeader.Name = "xrCellFieldServiceEngHeader";
            this.xrCellFieldServiceEngHeader.StylePriority.UseBorders = false;
            this.xrCellFieldServiceEngHeader.StylePriority.UseFont = false;
            // 
            // xrCellEkipVersionHeader
            // 
            resources.ApplyResources(this.xrCellEkipVersionHeader, "xrCellEkipVersionHeader");
            this.xrCellEkipVersionHeader.Multiline = true;
            this.xrCellEkipVersionHeader.Name = "xrCellEkipVersionHeader";
            this.xrCellEkipVersionHeader.StylePriority.UseFont = false;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellFiledServiceEngineer,
            this.xrCellEC3Version});
            resources.ApplyResources(this.xrTableRow4, "xrTableRow4");
            this.xrTableRow4.Name = "xrTableRow4";
            // 
            // xrCellFiledServiceEngineer
            // 
            this.xrCellFiledServiceEngineer.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
            resources.ApplyResources(this.xrCellFiledServiceEngineer, "xrCellFiledServiceEngineer");
            this.xrCellFiledServiceEngineer.Multiline = true;
            this.xrCellFiledServiceEngineer.Name = "xrCellFiledServiceEngineer";
            this.xrCellFiledServiceEngineer.StylePriority.UseBorders = false;
            // 
            // xrCellEC3Version
            // 
            this.xrCellEC3Version.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.xrCellEC3Version, "xrCellEC3Version");
            this.xrCellEC3Version.Multiline = true;
            this.xrCellEC3Version.Name = "xrCellEC3Version";
            this.xrCellEC3Version.StylePriority.UseBorders = false;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCusumerHeader,
            this.xrCellCustomerAddressHeader});
            resources.ApplyResources(this.xrTableRow5, "xrTableRow5");
            this.xrTableRow5.Name = "xrTableRow5";
            // 
            // xrCellCusumerHeader
            // 
            this.xrCellCusumerHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            resources.ApplyResources(this.xrCellCusumerHeader, "xrCellCusumerHeader");
            this.xrCellCusumerHeader.Multiline = true;
            this.xrCellCusumerHeader.Name = "xrCellCusumerHeader";
            this.xrCellCusumerHeader.StylePriority.UseBorders = false;
            this.xrCellCusumerHeader.StylePriority.UseFont = false;
            // 
            // xrCellCustomerAddressHeader
            // 
            resources.ApplyResources(this.xrCellCustomerAddressHeader, "xrCellCustomerAddressHeader");
            this.xrCellCustomerAddressHeader.Multiline = true;
            this.xrCellCustomerAddressHeader.Name = "xrCellCustomerAddressHeader";
            this.xrCellCustomerAddressHeader.StylePriority.UseFont = false;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellCustomer,
            this.xrCellCustomerAddress});
            resources.ApplyResources(this.xrTableRow6, "xrTableRow6");
            this.xrTableRow6.Name = "xrTableRow6";
            // 
            // xrCellCustomer
            // 
            this.xrCellCustomer.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
            resources.ApplyResources(this.xrCellCustomer, "xrCellCustomer");
            this.xrCellCustomer.Multiline = true;
            this.xrCellCustomer.Name = "xrCellCustomer";
            this.xrCellCustomer.StylePriority.UseBorders = false;
            // 
            // xrCellCustomerAddress
            // 
            this.xrCellCustomerAddress.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.xrCellCustomerAddress, "xrCellCustomerAddress");
            this.xrCellCustomerAddress.Multiline = true;
            this.xrCellCustomerAddress.Name = "xrCellCustomerAddress";
            this.xrCellCustomerAddress.StylePriority.UseBorders = false;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellApprovedHeader,
            this.xrCellMaintenanceDateHeader,
            this.xrCellPage});
            resources.ApplyResources(this.xrTableRow7, "xrTableRow7");
            this.xrTableRow7.Name = "xrTableRow7";
            // 
            // xrCellApprovedHeader
            // 
            this.xrCellApprovedHeader.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)));
            resources.ApplyResources(this.xrCellApprovedHeader, "xrCellApprovedHeader");
            this.xrCellApprovedHeader.Multiline = true;
            this.xrCellApprovedHeader.Name = "xrCellApprovedHeader";
            this.xrCellApprovedHeader.StylePriority.UseBorders = false;
            this.xrCellApprovedHeader.StylePriority.UseFont = false;
            // 
            // xrCellMaintenanceDateHeader
            // 
            resources.ApplyResources(this.xrCellMaintenanceDateHeader, "xrCellMaintenanceDateHeader");
            this.xrCellMaintenanceDateHeader.Multiline = true;
            this.xrCellMaintenanceDateHeader.Name = "xrCellMaintenanceDateHeader";
            this.xrCellMaintenanceDateHeader.StylePriority.UseFont = false;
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
            this.xrCellApproved,
            this.xrMaintenanceDate,
            this.xrTableCell20});
            resources.ApplyResources(this.xrTableRow8, "xrTableRow8");
            this.xrTableRow8.Name = "xrTableRow8";
            // 
            // xrCellApproved
            // 
            this.xrCellApproved.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Left)));
            resources.ApplyResources(this.xrCellApproved, "xrCellApproved");
            this.xrCellApproved.Multiline = true;
            this.xrCellApproved.Name = "xrCellApproved";
            this.xrCellApproved.StylePriority.UseBorders = false;
            // 
            // xrMaintenanceDate
            // 
            this.xrMaintenanceDate.Borders = DevExpress.XtraPrinting.BorderSide.Right;
            resources.ApplyResources(this.xrMaintenanceDate, "xrMaintenanceDate");
            this.xrMaintenanceDate.Multiline = true;
            this.xrMaintenanceDate.Name = "xrMaintenanceDate";
            this.xrMaintenanceDate.StylePriority.UseBorders = false;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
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
            this.xrTableCell21.Borders = DevExpress.XtraPrinting.BorderSide.Right;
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
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail.Name = "Detail";
            this.Detail.StylePriority.UseFont = false;
            // 
            // xrContentIndex
            // 
            this.xrContentIndex.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'{0}. \', [Index])")});
            resources.ApplyResources(this.xrContentIndex, "xrContentIndex");
            this.xrContentIndex.Multiline = true;
            this.xrContentIndex.Name = "xrContentIndex";
            this.xrContentIndex.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContentIndex.StylePriority.UseFont = false;
            this.xrContentIndex.StylePriority.UseTextAlignment = false;
            // 
            // xrLblContents
            // 
            resources.ApplyResources(this.xrLblContents, "xrLblContents");
            this.xrLblContents.Multiline = true;
            this.xrLblContents.Name = "xrLblContents";
            this.xrLblContents.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblContents.StylePriority.UseFont = false;
            // 
            // xrLblPlantIDHeader
            // 
            resources.ApplyResources(this.xrLblPlantIDHeader, "xrLblPlantIDHeader");
            this.xrLblPlantIDHeader.Multiline = true;
            this.xrLblPlantIDHeader.Name = "xrLblPlantIDHeader";
            this.xrLblPlantIDHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPlantIDHeader.StylePriority.UseFont = false;
            this.xrLblPlantIDHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrLblPlantID
            // 
            resources.ApplyResources(this.xrLblPlantID, "xrLblPlantID");
            this.xrLblPlantID.Multiline = true;
            this.xrLblPlantID.Name = "xrLblPlantID";
            this.xrLblPlantID.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPlantID.StylePriority.UseFont = false;
            this.xrLblPlantID.StylePriority.UseTextAlignment = false;
            // 
            // xrLblAddressHeader
            // 
            resources.ApplyResources(this.xrLblAddressHeader, "xrLblAddressHeader");
            this.xrLblAddressHeader.Multiline = true;
            this.xrLblAddressHeader.Name = "xrLblAddressHeader";
            this.xrLblAddressHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAddressHeader.StylePriority.UseFont = false;
            this.xrLblAddressHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrLblAddress
            // 
            resources.ApplyResources(this.xrLblAddress, "xrLblAddress");
            this.xrLblAddress.Multiline = true;
            this.xrLblAddress.Name = "xrLblAddress";
            this.xrLblAddress.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblAddress.StylePriority.UseFont = false;
            this.xrLblAddress.StylePriority.UseTextAlignment = false;
            // 
            // xrLblCustomerHeader
            // 
            resources.ApplyResources(this.xrLblCustomerHeader, "xrLblCustomerHeader");
            this.xrLblCustomerHeader.Multiline = true;
            this.xrLblCustomerHeader.Name = "xrLblCustomerHeader";
            this.xrLblCustomerHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCustomerHeader.StylePriority.UseFont = false;
            this.xrLblCustomerHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrLblCustomer
            // 
            resources.ApplyResources(this.xrLblCustomer, "xrLblCustomer");
            this.xrLblCustomer.Multiline = true;
            this.xrLblCustomer.Name = "xrLblCustomer";
            this.xrLblCustomer.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblCustomer.StylePriority.UseFont = false;
            this.xrLblCustomer.StylePriority.UseTextAlignment = false;
            // 
            // xrLblOperatorHeader
            // 
            resources.ApplyResources(this.xrLblOperatorHeader, "xrLblOperatorHeader");
            this.xrLblOperatorHeader.Multiline = true;
            this.xrLblOperatorHeader.Name = "xrLblOperatorHeader";
            this.xrLblOperatorHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblOperatorHeader.StylePriority.UseFont = false;
            this.xrLblOperatorHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrLblOperator
            // 
            resources.ApplyResources(this.xrLblOperator, "xrLblOperator");
            this.xrLblOperator.Multiline = true;
            this.xrLblOperator.Name = "xrLblOperator";
            this.xrLblOperator.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblOperator.StylePriority.UseFont = false;
            this.xrLblOperator.StylePriority.UseTextAlignment = false;
            // 
            // xrLblDate
            // 
            resources.ApplyResources(this.xrLblDate, "xrLblDate");
            this.xrLblDate.Multiline = true;
            this.xrLblDate.Name = "xrLblDate";
            this.xrLblDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblDate.StylePriority.UseFont = false;
            this.xrLblDate.StylePriority.UseTextAlignment = false;
            // 
            // xrLblRMO
            // 
            resources.ApplyResources(this.xrLblRMO, "xrLblRMO");
            this.xrLblRMO.Multiline = true;
            this.xrLblRMO.Name = "xrLblRMO";
            this.xrLblRMO.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblRMO.StylePriority.UseFont = false;
            // 
            // xrLbMainReport
            // 
            resources.ApplyResources(this.xrLbMainReport, "xrLbMainReport");
            this.xrLbMainReport.Multiline = true;
            this.xrLbMainReport.Name = "xrLbMainReport";
            this.xrLbMainReport.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLbMainReport.StylePriority.UseFont = false;
            // 
            // xrLine2
            // 
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.LineWidth = 2;
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblDateHeader,
            this.xrLblContents,
            this.xrLblPlantIDHeader,
            this.xrLblPlantID,
            this.xrLblAddressHeader,
            this.xrLblAddress,
            this.xrLblCustomerHeader,
            this.xrLblCustomer,
            this.xrLblOperatorHeader,
            this.xrLblOperator,
            this.xrLblDate,
            this.xrLblRMO,
            this.xrLbMainReport,
            this.xrLine2});
            resources.ApplyResources(this.ReportHeader, "ReportHeader");
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLblDateHeader
            // 
            resources.ApplyResources(this.xrLblDateHeader, "xrLblDateHeader");
            this.xrLblDateHeader.Multiline = true;
            this.xrLblDateHeader.Name = "xrLblDateHeader";
            this.xrLblDateHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblDateHeader.StylePriority.UseFont = false;
            this.xrLblDateHeader.StylePriority.UseTextAlignment = false;
            // 
            // xrContentName
            // 
            this.xrContentName.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "[TagName]")});
            resources.ApplyResources(this.xrContentName, "xrContentName");
            this.xrContentName.Multiline = true;
            this.xrContentName.Name = "xrContentName";
            this.xrContentName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContentName.StylePriority.UseFont = false;
            this.xrContentName.StylePriority.UseTextAlignment = false;
            // 
            // xrContentPage
            // 
            this.xrContentPage.ExpressionBindings.AddRange(new DevExpress.XtraReports.UI.ExpressionBinding[] {
            new DevExpress.XtraReports.UI.ExpressionBinding("BeforePrint", "Text", "FormatString(\'Pag. {0}\', [PageNumber])")});
            resources.ApplyResources(this.xrContentPage, "xrContentPage");
            this.xrContentPage.Multiline = true;
            this.xrContentPage.Name = "xrContentPage";
            this.xrContentPage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrContentPage.StylePriority.UseFont = false;
            this.xrContentPage.StylePriority.UseTextAlignment = false;
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            this.DetailReport.DataMember = "DeviceMaintenances";
            this.DetailReport.DataSource = this.objectDataSource1;
            resources.ApplyResources(this.DetailReport, "DetailReport");
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrContentPage,
            this.xrContentIndex,
            this.xrContentName});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.HierarchyPrintOptions.Indent = 50.8F;
            this.Detail1.Name = "Detail1";
            // 
            // objectDataSource1
            // 
            this.objectDataSource1.DataSource = typeof(EkipConnect.Modules.Service.Diana.CoverReportViewModel);
            this.objectDataSource1.Name = "objectDataSource1";
            // 
            // coverReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.Detail,
            this.ReportHeader,
            this.DetailReport});
            this.ComponentStorage.AddRange(new System.ComponentModel.IComponent[] {
            this.objectDataSource1});
            resources.ApplyResources(this, "$this");
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrFooter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectDataSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRTable xrFooter;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMaintenanceIDHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDocumentKindHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMaintenanceReportID;
        private DevExpress.XtraReports.UI.XRTableCell xrCellDocumentKind;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrCellFieldServiceEngHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellEkipVersionHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow4;
        private DevExpress.XtraReports.UI.XRTableCell xrCellFiledServiceEngineer;
        private DevExpress.XtraReports.UI.XRTableCell xrCellEC3Version;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow5;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCusumerHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCustomerAddressHeader;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow6;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCustomer;
        private DevExpress.XtraReports.UI.XRTableCell xrCellCustomerAddress;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrCellApprovedHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellMaintenanceDateHeader;
        private DevExpress.XtraReports.UI.XRTableCell xrCellPage;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrCellApproved;
        private DevExpress.XtraReports.UI.XRTableCell xrMaintenanceDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell20;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell21;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrContentIndex;
        private DevExpress.XtraReports.UI.XRLabel xrLblContents;
        private DevExpress.XtraReports.UI.XRLabel xrLblPlantIDHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblPlantID;
        private DevExpress.XtraReports.UI.XRLabel xrLblAddressHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblAddress;
        private DevExpress.XtraReports.UI.XRLabel xrLblCustomerHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblCustomer;
        private DevExpress.XtraReports.UI.XRLabel xrLblOperatorHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblOperator;
        private DevExpress.XtraReports.UI.XRLabel xrLblDate;
        private DevExpress.XtraReports.UI.XRLabel xrLblRMO;
        private DevExpress.XtraReports.UI.XRLabel xrLbMainReport;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrContentName;
        private DevExpress.XtraReports.UI.XRLabel xrContentPage;
        private DevExpress.XtraReports.UI.DetailReportBand DetailReport;
        private DevExpress.XtraReports.UI.DetailBand Detail1;
        private DevExpress.DataAccess.ObjectBinding.ObjectDataSource objectDataSource1;
        private DevExpress.XtraReports.UI.XRLabel xrLblDateHeader;
    }
}
