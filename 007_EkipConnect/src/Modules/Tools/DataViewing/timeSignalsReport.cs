/*
 * Defines a DevExpress report that prints one column per signal (name, a colour line, minimum,
 * maximum, RMS, mean, offset, peak-to-peak and scale) beside a header of description labels and a
 * group title. Layout, texts and the logo come from InitializeComponent and the resource file.
 * Title and GeneratedBy read and write the header and footer labels by control name. BindReport
 * must be given a data source whose items expose the bound member names, and the vertical detail
 * band then repeats once per item.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraReports.UI;
using EkipConnect.Modules.Tools.DataViewing;
using System;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class timeSignalsReport : XtraReport
    {
        #region Designer generated code

        private System.ComponentModel.IContainer components = null;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRPictureBox xrLogo;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;
        private XRLabel xrLblGenBy;
        private XRLabel xrLblGeneratedBy;
        private VerticalDetailBand VerticalDetail;
        private XRLabel xrLblMax;
        private XRLabel xrLblOffset;
        private XRLabel xrLblMin;
        private XRLabel xrLblScale;
        private XRLabel xrLblName;
        private VerticalHeaderBand VerticalHeader;

        private XRLine xrLine3;

        private XRLabel xrLblPeakToPeak;
        private XRLabel xrLblMean;
        private XRLabel xrLblRMS;
        private XRLabel xrLblScaleDescription;
        private XRLabel xrLblMinDescription;
        private XRLabel xrLblOffsetDescription;
        private XRLabel xrLblMaxDescription;
        private XRLine xrLine1;
        private XRLabel xrLblRmsDescription;
        private XRLabel xrLblMeanDescription;
        private XRLabel xrLblPToPDescription;
        private XRLabel xrLblGroup;
        private XRLine xrLineColor;

        #endregion Designer generated code

        public timeSignalsReport()
        {
            InitializeComponent();
        }
        public string Title
        {
            get
            {
                // Looked up by control name in the VerticalHeader band, so renaming xrLblGroup in
                // the designer breaks this property.
                return VerticalHeader.Controls["xrLblGroup"].Text;
            }
            set
            {
                VerticalHeader.Controls["xrLblGroup"].Text = value;
            }
        }

        public string GeneratedBy
        {
            get
            {
                // Looked up by name in the BottomMargin band, the same way Title finds its label.
                return BottomMargin.Controls["xrLblGeneratedBy"].Text;
            }
            set
            {
                BottomMargin.Controls["xrLblGeneratedBy"].Text = value;
            }
        }

        /// <summary>
        /// Assigns the report's data source, then binds each detail control to a member of the
        /// source items; passing null as the binding source makes each binding resolve against that
        /// report DataSource.
        /// </summary>
        public void BindReport(object dataSource)
        {
            DataSource = dataSource;

            VerticalDetail.Controls["xrLblName"].DataBindings.Add("Text", null, "Name");
            // Binds ForeColor rather than Text, so each column's thick line is drawn in the
            // signal's own colour.
            VerticalDetail.Controls["xrLineColor"].DataBindings.Add("ForeColor", null, "Color");
            VerticalDetail.Controls["xrLblMin"].DataBindings.Add("Text", null, "Minimum");
            VerticalDetail.Controls["xrLblMax"].DataBindings.Add("Text", null, "Maximum");
            VerticalDetail.Controls["xrLblRMS"].DataBindings.Add("Text", null, "RMS");
            VerticalDetail.Controls["xrLblMean"].DataBindings.Add("Text", null, "Mean");
            VerticalDetail.Controls["xrLblOffset"].DataBindings.Add("Text", null, "Offset");
            VerticalDetail.Controls["xrLblPeakToPeak"].DataBindings.Add("Text", null, "PeakToPeak");
            VerticalDetail.Controls["xrLblScale"].DataBindings.Add("Text", null, "Scale");
        }

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets XtraReport
        /// release its own resources.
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
        /// Creates the bands and controls, then applies sizes, positions and texts from resources
        /// keyed by control name, between BeginInit and EndInit. The detail band is laid out across
        /// then down and kept together, so each signal column is never split across pages.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(timeSignalsReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLblGenBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.VerticalDetail = new DevExpress.XtraReports.UI.VerticalDetailBand();
            this.xrLineColor = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblPeakToPeak = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMean = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblRMS = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMax = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblOffset = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMin = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblScale = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblName = new DevExpress.XtraReports.UI.XRLabel();
            this.VerticalHeader = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            this.xrLblGroup = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblScaleDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMinDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblOffsetDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMaxDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblRmsDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblMeanDescription = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPToPDescription = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLogo});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            resources.ApplyResources(this.xrPageInfo2, "xrPageInfo2");
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrLogo, "xrLogo");
            this.xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblGenBy,
            this.xrLblGeneratedBy,
            this.xrPageInfo1});
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            resources.ApplyResources(this.xrLblGenBy, "xrLblGenBy");
            this.xrLblGenBy.Name = "xrLblGenBy";
            this.xrLblGenBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGenBy.StylePriority.UseFont = false;
            this.xrLblGenBy.StylePriority.UseForeColor = false;
            this.xrLblGenBy.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrLblGeneratedBy, "xrLblGeneratedBy");
            this.xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            this.xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGeneratedBy.StylePriority.UseFont = false;
            this.xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrControlStyle1.BackColor = System.Drawing.Color.White;
            this.xrControlStyle1.Name = "xrControlStyle1";
            this.xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrControlStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrControlStyle2.Name = "xrControlStyle2";
            this.xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.VerticalDetail.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.AcrossThenDown;
            this.VerticalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLineColor,
            this.xrLine3,
            this.xrLblPeakToPeak,
            this.xrLblMean,
            this.xrLblRMS,
            this.xrLblMax,
            this.xrLblOffset,
            this.xrLblMin,
            this.xrLblScale,
            this.xrLblName});
            resources.ApplyResources(this.VerticalDetail, "VerticalDetail");
            this.VerticalDetail.KeepTogether = true;
            this.VerticalDetail.Name = "VerticalDetail";
            resources.ApplyResources(this.xrLineColor, "xrLineColor");
            this.xrLineColor.LineWidth = 5;
            this.xrLineColor.Name = "xrLineColor";
            this.xrLineColor.StylePriority.UseBackColor = false;
            this.xrLineColor.StylePriority.UseBorderColor = false;
            this.xrLineColor.StylePriority.UseForeColor = false;
            resources.ApplyResources(this.xrLine3, "xrLine3");
            this.xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine3.StylePriority.UseBorderColor = false;
            this.xrLine3.StylePriority.UseForeColor = false;
            this.xrLine3.StylePriority.UsePadding = false;
            this.xrLblPeakToPeak.CanGrow = false;
            resources.ApplyResources(this.xrLblPeakToPeak, "xrLblPeakToPeak");
            this.xrLblPeakToPeak.Name = "xrLblPeakToPeak";
            this.xrLblPeakToPeak.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPeakToPeak.StylePriority.UseFont = false;
            this.xrLblPeakToPeak.StylePriority.UseTextAlignment = false;
            this.xrLblMean.CanGrow = false;
            resources.ApplyResources(this.xrLblMean, "xrLblMean");
            this.xrLblMean.Name = "xrLblMean";
            this.xrLblMean.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMean.StylePriority.UseFont = false;
            this.xrLblMean.StylePriority.UseTextAlignment = false;
            this.xrLblRMS.CanGrow = false;
            resources.ApplyResources(this.xrLblRMS, "xrLblRMS");
            this.xrLblRMS.Name = "xrLblRMS";
            this.xrLblRMS.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblRMS.StylePriority.UseFont = false;
            this.xrLblRMS.StylePriority.UseTextAlignment = false;
            this.xrLblMax.CanGrow = false;
            resources.ApplyResources(this.xrLblMax, "xrLblMax");
            this.xrLblMax.Name = "xrLblMax";
            this.xrLblMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMax.StylePriority.UseFont = false;
            this.xrLblMax.StylePriority.UseTextAlignment = false;
            this.xrLblOffset.CanGrow = false;
            resources.ApplyResources(this.xrLblOffset, "xrLblOffset");
            this.xrLblOffset.Name = "xrLblOffset";
            this.xrLblOffset.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblOffset.StylePriority.UseFont = false;
            this.xrLblOffset.StylePriority.UseTextAlignment = false;
            this.xrLblMin.CanGrow = false;
            resources.ApplyResources(this.xrLblMin, "xrLblMin");
            this.xrLblMin.Name = "xrLblMin";
            this.xrLblMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMin.StylePriority.UseFont = false;
            this.xrLblMin.StylePriority.UseTextAlignment = false;
            this.xrLblScale.CanGrow = false;
            resources.ApplyResources(this.xrLblScale, "xrLblScale");
            this.xrLblScale.Name = "xrLblScale";
            this.xrLblScale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblScale.StylePriority.UseFont = false;
            this.xrLblScale.StylePriority.UseTextAlignment = false;
            this.xrLblName.CanGrow = false;
            resources.ApplyResources(this.xrLblName, "xrLblName");
            this.xrLblName.Multiline = true;
            this.xrLblName.Name = "xrLblName";
            this.xrLblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblName.StylePriority.UseFont = false;
            this.xrLblName.StylePriority.UseTextAlignment = false;
            this.VerticalHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblGroup,
            this.xrLblScaleDescription,
            this.xrLblMinDescription,
            this.xrLblOffsetDescription,
            this.xrLblMaxDescription,
            this.xrLine1,
            this.xrLblRmsDescription,
            this.xrLblMeanDescription,
            this.xrLblPToPDescription});
            resources.ApplyResources(this.VerticalHeader, "VerticalHeader");
            this.VerticalHeader.Name = "VerticalHeader";
            this.xrLblGroup.CanGrow = false;
            resources.ApplyResources(this.xrLblGroup, "xrLblGroup");
            this.xrLblGroup.Multiline = true;
            this.xrLblGroup.Name = "xrLblGroup";
            this.xrLblGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGroup.StylePriority.UseFont = false;
            this.xrLblGroup.StylePriority.UseTextAlignment = false;
            this.xrLblScaleDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblScaleDescription, "xrLblScaleDescription");
            this.xrLblScaleDescription.Name = "xrLblScaleDescription";
            this.xrLblScaleDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblScaleDescription.StylePriority.UseFont = false;
            this.xrLblScaleDescription.StylePriority.UseTextAlignment = false;
            this.xrLblMinDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblMinDescription, "xrLblMinDescription");
            this.xrLblMinDescription.Name = "xrLblMinDescription";
            this.xrLblMinDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMinDescription.StylePriority.UseFont = false;
            this.xrLblMinDescription.StylePriority.UseTextAlignment = false;
            this.xrLblOffsetDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblOffsetDescription, "xrLblOffsetDescription");
            this.xrLblOffsetDescription.Name = "xrLblOffsetDescription";
            this.xrLblOffsetDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblOffsetDescription.StylePriority.UseFont = false;
            this.xrLblOffsetDescription.StylePriority.UseTextAlignment = false;
            this.xrLblMaxDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblMaxDescription, "xrLblMaxDescription");
            this.xrLblMaxDescription.Name = "xrLblMaxDescription";
            this.xrLblMaxDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMaxDescription.StylePriority.UseFont = false;
            this.xrLblMaxDescription.StylePriority.UseTextAlignment = false;
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.BackSlant;
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.StylePriority.UsePadding = false;
            this.xrLblRmsDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblRmsDescription, "xrLblRmsDescription");
            this.xrLblRmsDescription.Name = "xrLblRmsDescription";
            this.xrLblRmsDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblRmsDescription.StylePriority.UseFont = false;
            this.xrLblRmsDescription.StylePriority.UseTextAlignment = false;
            this.xrLblMeanDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblMeanDescription, "xrLblMeanDescription");
            this.xrLblMeanDescription.Name = "xrLblMeanDescription";
            this.xrLblMeanDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblMeanDescription.StylePriority.UseFont = false;
            this.xrLblMeanDescription.StylePriority.UseTextAlignment = false;
            this.xrLblPToPDescription.CanGrow = false;
            resources.ApplyResources(this.xrLblPToPDescription, "xrLblPToPDescription");
            this.xrLblPToPDescription.Name = "xrLblPToPDescription";
            this.xrLblPToPDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPToPDescription.StylePriority.UseFont = false;
            this.xrLblPToPDescription.StylePriority.UseTextAlignment = false;
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.VerticalDetail,
            this.VerticalHeader});
            resources.ApplyResources(this, "$this");
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
