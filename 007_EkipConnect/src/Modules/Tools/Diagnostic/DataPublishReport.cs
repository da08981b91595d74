/*
 * Builds a printable A4 diagnostic report that lists sessions, each session's groups, each group's
 * preconditions and each precondition's detail lines, using three nested detail report bands.
 * InitializeComponent lays out every band and control when the report is constructed. BindReport
 * then attaches the data source and the field bindings, and it must run before rendering for any
 * field to show data. GeneratedBy and ReportName write straight into the footer and header labels,
 * which they find by control name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraReports.UI;

namespace EkipConnect.Modules.Tools.Diagnostic
{
    public class DataPublishReport : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components = null;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private XRLabel xrLabel2;
        private XRLabel xrLblGeneratedBy;
        private XRPictureBox xrLogo;
        private DetailReportBand DetailReport;
        private DetailBand Detail1;
        private DetailReportBand DetailReport1;
        private DetailBand Detail2;
        private XRLabel xrLabelSession;
        private XRLabel xrLabelGroup;
        private XRLabel xrLabelName;
        private XRLabel xrLabelDescription;
        private XRLabel xrLabelMessage;
        private XRLabel xrLabelStatus;
        private XRPictureBox xrPictureGroup;
        private DetailReportBand DetailReport2;
        private DetailBand Detail3;
        private XRPictureBox xrPictureDetails;
        private XRLabel xrLabelDetails;
        private XRPictureBox xrPictureTestResult;
        private XRLabel xrLabelSessionDescription;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabelReportName;

        public DataPublishReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Finds the label by its Name string, so renaming xrLblGeneratedBy in InitializeComponent
        /// breaks this property; ReportName depends on xrLabelReportName in the same way.
        /// </summary>
        public string GeneratedBy
        {
            get { return BottomMargin.Controls["xrLblGeneratedBy"].Text; }
            set { BottomMargin.Controls["xrLblGeneratedBy"].Text = value; }
        }

        public string ReportName
        {
            get { return ReportHeader.Controls["xrLabelReportName"].Text; }
            set { ReportHeader.Controls["xrLabelReportName"].Text = value; }
        }

        /// <summary>
        /// Each nested band's DataMember extends its parent's path by one level. Every binding
        /// below uses the full path from the root source, for example Groups.Preconditions.Name,
        /// rather than a path relative to its own band.
        /// </summary>
        public void BindReport(SessionInfoCollection dataSource)
        {
            DataSource = dataSource;
            DetailReport.DataMember = "Groups";
            DetailReport1.DataMember = "Groups.Preconditions";
            DetailReport2.DataMember = "Groups.Preconditions.Details";

            // Sessione
            Detail.Controls["xrLabelSession"].DataBindings.Add("Text", null, "SessionName");
            Detail.Controls["xrLabelSessionDescription"].DataBindings.Add("Text", null, "SessionDescription");

            // Gruppi
            Detail1.Controls["xrPictureGroup"].DataBindings.Add("Image", null, "Groups.GroupImage");
            Detail1.Controls["xrLabelGroup"].DataBindings.Add("Text", null, "Groups.GroupName");

            // Test
            Detail2.Controls["xrLabelStatus"].DataBindings.Add("BackColor", null, "Groups.Preconditions.Color");
            Detail2.Controls["xrLabelName"].DataBindings.Add("Text", null, "Groups.Preconditions.Name");
            Detail2.Controls["xrLabelDescription"].DataBindings.Add("Text", null, "Groups.Preconditions.Description");
            Detail2.Controls["xrPictureTestResult"].DataBindings.Add("Image", null, "Groups.Preconditions.TestResultImage");
            Detail2.Controls["xrLabelMessage"].DataBindings.Add("Text", null, "Groups.Preconditions.Message");
            Detail2.Controls["xrLabelMessage"].DataBindings.Add("ForeColor", null, "Groups.Preconditions.Color");

            // Dettagli
            Detail3.Controls["xrPictureDetails"].DataBindings.Add("Image", null, "Groups.Preconditions.Details.Image");
            Detail3.Controls["xrLabelDetails"].DataBindings.Add("Text", null, "Groups.Preconditions.Details.Text");
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call, then lets the base
        /// report release its bands.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre at 254 dpi. A4 is 2100 by 2970, so with 127 side
        /// margins the printable width is 2100 - 127 - 127 = 1846, which the full-width labels fill
        /// (x 3.94, width 1842.06). Every group after the first starts on a new page. The test and
        /// detail bands print nothing when their list is empty.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataPublishReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabelSessionDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelSession = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.DetailReport = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureGroup = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail2 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureTestResult = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMessage = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.DetailReport2 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail3 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPictureDetails = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelDetails = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabelReportName = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelSessionDescription,
            this.xrLabelSession});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 222.7708F;
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabelSessionDescription
            // 
            this.xrLabelSessionDescription.Dpi = 254F;
            this.xrLabelSessionDescription.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelSessionDescription.LocationFloat = new DevExpress.Utils.PointFloat(3.93839F, 155.5419F);
            this.xrLabelSessionDescription.Multiline = true;
            this.xrLabelSessionDescription.Name = "xrLabelSessionDescription";
            this.xrLabelSessionDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSessionDescription.SizeF = new System.Drawing.SizeF(1842.061F, 58.10393F);
            this.xrLabelSessionDescription.StylePriority.UseFont = false;
            this.xrLabelSessionDescription.StylePriority.UseTextAlignment = false;
            this.xrLabelSessionDescription.Text = "xrLabelDescription";
            this.xrLabelSessionDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelSession
            // 
            this.xrLabelSession.Dpi = 254F;
            this.xrLabelSession.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 21F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelSession.LocationFloat = new DevExpress.Utils.PointFloat(3.93839F, 54.10418F);
            this.xrLabelSession.Multiline = true;
            this.xrLabelSession.Name = "xrLabelSession";
            this.xrLabelSession.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelSession.SizeF = new System.Drawing.SizeF(1842.062F, 86.6458F);
            this.xrLabelSession.StylePriority.UseFont = false;
            this.xrLabelSession.StylePriority.UseTextAlignment = false;
            this.xrLabelSession.Text = "xrLabelSession";
            this.xrLabelSession.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLogo,
            this.xrPageInfo2});
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 256.35F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLogo
            // 
            this.xrLogo.Dpi = 254F;
            this.xrLogo.Image = ((System.Drawing.Image)(resources.GetObject("xrLogo.Image")));
            this.xrLogo.LocationFloat = new DevExpress.Utils.PointFloat(3.93839F, 170F);
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.SizeF = new System.Drawing.SizeF(152.3999F, 80F);
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1337.205F, 210F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(508.7955F, 40F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo2.TextFormatString = "{0:d MMM yyyy HH:mm}";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrLblGeneratedBy,
            this.xrPageInfo1});
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 250F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabel2.ForeColor = System.Drawing.Color.Black;
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(3.93839F, 100F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(197.3791F, 50F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseForeColor = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Generated by:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLblGeneratedBy
            // 
            this.xrLblGeneratedBy.Dpi = 254F;
            this.xrLblGeneratedBy.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLblGeneratedBy.LocationFloat = new DevExpress.Utils.PointFloat(201.3175F, 100F);
            this.xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            this.xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGeneratedBy.SizeF = new System.Drawing.SizeF(723.8992F, 50F);
            this.xrLblGeneratedBy.StylePriority.UseFont = false;
            this.xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            this.xrLblGeneratedBy.Text = "xrLblGeneratedBy";
            this.xrLblGeneratedBy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(1576.917F, 100F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(269.0834F, 50F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            this.xrPageInfo1.TextFormatString = "{0}/{1}";
            // 
            // xrControlStyle1
            // 
            this.xrControlStyle1.BackColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrControlStyle2
            // 
            this.xrControlStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // DetailReport
            // 
            this.DetailReport.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1,
            this.DetailReport1});
            this.DetailReport.Dpi = 254F;
            this.DetailReport.Level = 0;
            this.DetailReport.Name = "DetailReport";
            this.DetailReport.PageBreak = DevExpress.XtraReports.UI.PageBreak.BeforeBandExceptFirstEntry;
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureGroup,
            this.xrLabelGroup});
            this.Detail1.Dpi = 254F;
            this.Detail1.HeightF = 205.1875F;
            this.Detail1.Name = "Detail1";
            // 
            // xrPictureGroup
            // 
            this.xrPictureGroup.Dpi = 254F;
            this.xrPictureGroup.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureGroup.Image")));
            this.xrPictureGroup.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureGroup.LocationFloat = new DevExpress.Utils.PointFloat(70.33728F, 61.79169F);
            this.xrPictureGroup.Name = "xrPictureGroup";
            this.xrPictureGroup.SizeF = new System.Drawing.SizeF(86F, 86F);
            this.xrPictureGroup.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelGroup
            // 
            this.xrLabelGroup.Dpi = 254F;
            this.xrLabelGroup.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelGroup.LocationFloat = new DevExpress.Utils.PointFloat(185.2074F, 61.79169F);
            this.xrLabelGroup.Multiline = true;
            this.xrLabelGroup.Name = "xrLabelGroup";
            this.xrLabelGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelGroup.SizeF = new System.Drawing.SizeF(1660.792F, 86.6458F);
            this.xrLabelGroup.StylePriority.UseFont = false;
            this.xrLabelGroup.StylePriority.UseTextAlignment = false;
            this.xrLabelGroup.Text = "xrLabelGroup";
            this.xrLabelGroup.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail2,
            this.DetailReport2});
            this.DetailReport1.Dpi = 254F;
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            this.DetailReport1.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail2
            // 
            this.Detail2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureTestResult,
            this.xrLabelName,
            this.xrLabelDescription,
            this.xrLabelMessage,
            this.xrLabelStatus});
            this.Detail2.Dpi = 254F;
            this.Detail2.HeightF = 255.2292F;
            this.Detail2.KeepTogether = true;
            this.Detail2.Name = "Detail2";
            // 
            // xrPictureTestResult
            // 
            this.xrPictureTestResult.Dpi = 254F;
            this.xrPictureTestResult.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureTestResult.LocationFloat = new DevExpress.Utils.PointFloat(169.1299F, 25.00001F);
            this.xrPictureTestResult.Name = "xrPictureTestResult";
            this.xrPictureTestResult.SizeF = new System.Drawing.SizeF(71.99997F, 74.97928F);
            this.xrPictureTestResult.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelName
            // 
            this.xrLabelName.Dpi = 254F;
            this.xrLabelName.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelName.LocationFloat = new DevExpress.Utils.PointFloat(285.75F, 25.00001F);
            this.xrLabelName.Name = "xrLabelName";
            this.xrLabelName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelName.SizeF = new System.Drawing.SizeF(1508.792F, 77.62503F);
            this.xrLabelName.StylePriority.UseFont = false;
            this.xrLabelName.StylePriority.UseTextAlignment = false;
            this.xrLabelName.Text = "xrLabelName";
            this.xrLabelName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelDescription
            // 
            this.xrLabelDescription.Dpi = 254F;
            this.xrLabelDescription.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelDescription.LocationFloat = new DevExpress.Utils.PointFloat(285.75F, 102.6252F);
            this.xrLabelDescription.Multiline = true;
            this.xrLabelDescription.Name = "xrLabelDescription";
            this.xrLabelDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDescription.SizeF = new System.Drawing.SizeF(1508.792F, 51.16669F);
            this.xrLabelDescription.StylePriority.UseFont = false;
            this.xrLabelDescription.StylePriority.UseTextAlignment = false;
            this.xrLabelDescription.Text = "xrLabelDescription";
            this.xrLabelDescription.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelMessage
            // 
            this.xrLabelMessage.Dpi = 254F;
            this.xrLabelMessage.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelMessage.ForeColor = System.Drawing.Color.Gray;
            this.xrLabelMessage.LocationFloat = new DevExpress.Utils.PointFloat(285.75F, 153.792F);
            this.xrLabelMessage.Multiline = true;
            this.xrLabelMessage.Name = "xrLabelMessage";
            this.xrLabelMessage.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelMessage.SizeF = new System.Drawing.SizeF(1508.792F, 74.97928F);
            this.xrLabelMessage.StylePriority.UseFont = false;
            this.xrLabelMessage.StylePriority.UseForeColor = false;
            this.xrLabelMessage.StylePriority.UseTextAlignment = false;
            this.xrLabelMessage.Text = "xrLabelMessage";
            this.xrLabelMessage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabelStatus
            // 
            this.xrLabelStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(107)))), ((int)(((byte)(179)))), ((int)(((byte)(36)))));
            this.xrLabelStatus.Dpi = 254F;
            this.xrLabelStatus.LocationFloat = new DevExpress.Utils.PointFloat(125.5418F, 25.00001F);
            this.xrLabelStatus.Multiline = true;
            this.xrLabelStatus.Name = "xrLabelStatus";
            this.xrLabelStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelStatus.SizeF = new System.Drawing.SizeF(12.00001F, 203.7711F);
            this.xrLabelStatus.StylePriority.UseBackColor = false;
            // 
            // DetailReport2
            // 
            this.DetailReport2.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail3});
            this.DetailReport2.Dpi = 254F;
            this.DetailReport2.Level = 0;
            this.DetailReport2.Name = "DetailReport2";
            this.DetailReport2.ReportPrintOptions.PrintOnEmptyDataSource = false;
            // 
            // Detail3
            // 
            this.Detail3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPictureDetails,
            this.xrLabelDetails});
            this.Detail3.Dpi = 254F;
            this.Detail3.HeightF = 116.4167F;
            this.Detail3.Name = "Detail3";
            // 
            // xrPictureDetails
            // 
            this.xrPictureDetails.Dpi = 254F;
            this.xrPictureDetails.Image = ((System.Drawing.Image)(resources.GetObject("xrPictureDetails.Image")));
            this.xrPictureDetails.ImageAlignment = DevExpress.XtraPrinting.ImageAlignment.MiddleCenter;
            this.xrPictureDetails.LocationFloat = new DevExpress.Utils.PointFloat(185.2083F, 15.59375F);
            this.xrPictureDetails.Name = "xrPictureDetails";
            this.xrPictureDetails.SizeF = new System.Drawing.SizeF(72F, 72F);
            this.xrPictureDetails.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelDetails
            // 
            this.xrLabelDetails.Dpi = 254F;
            this.xrLabelDetails.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelDetails.LocationFloat = new DevExpress.Utils.PointFloat(271.7072F, 0F);
            this.xrLabelDetails.Multiline = true;
            this.xrLabelDetails.Name = "xrLabelDetails";
            this.xrLabelDetails.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDetails.SizeF = new System.Drawing.SizeF(1549.293F, 98.10748F);
            this.xrLabelDetails.StylePriority.UseFont = false;
            this.xrLabelDetails.StylePriority.UseTextAlignment = false;
            this.xrLabelDetails.Text = "xrLabelDetails";
            this.xrLabelDetails.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelReportName});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 164.0417F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabelReportName
            // 
            this.xrLabelReportName.Dpi = 254F;
            this.xrLabelReportName.Font = new System.Drawing.Font("Helvetica Neue eText Pro Medium", 25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.xrLabelReportName.LocationFloat = new DevExpress.Utils.PointFloat(3.938471F, 38.22918F);
            this.xrLabelReportName.Multiline = true;
            this.xrLabelReportName.Name = "xrLabelReportName";
            this.xrLabelReportName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelReportName.SizeF = new System.Drawing.SizeF(1842.062F, 86.6458F);
            this.xrLabelReportName.StylePriority.UseFont = false;
            this.xrLabelReportName.StylePriority.UseTextAlignment = false;
            this.xrLabelReportName.Text = "xrLabelReportName";
            this.xrLabelReportName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // DataPublishReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport,
            this.ReportHeader});
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(127, 127, 256, 250);
            this.PageHeight = 2970;
            this.PageWidth = 2100;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "18.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
