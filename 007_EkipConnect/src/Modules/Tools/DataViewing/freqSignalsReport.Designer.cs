namespace EkipConnect.Modules.Tools.DataViewing
{
    using System;

    public partial class freqSignalsReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Title of the report
        /// </summary>
        public string Title
        {
            get { return (VerticalHeader.Controls["xrLblGroup"] as DevExpress.XtraReports.UI.XRLabel).Text; }
            set { VerticalHeader.Controls["xrLblGroup"].Text = value; }
        }

        /// <summary>
        /// Text indicating who has generated the report
        /// </summary>
        public string GeneratedBy
        {
            get { return (BottomMargin.Controls["xrLblGeneratedBy"] as DevExpress.XtraReports.UI.XRLabel).Text; }
            set { BottomMargin.Controls["xrLblGeneratedBy"].Text = value; }
        }

        /// <summary>
        /// Method to bind the data source to the report
        /// </summary>
        /// <param name="dataSource"></param>
        public void BindReport(Object dataSource)
        {
            // Add data bindings
            DataSource = dataSource;
            VerticalDetail.Controls["xrLblName"].DataBindings.Add("Text", null, "Name");
            VerticalDetail.Controls["xrLineColor"].DataBindings.Add("ForeColor", null, "Color");
            VerticalDetail.Controls["xrLblMin"].DataBindings.Add("Text", null, "Minimum");
            VerticalDetail.Controls["xrLblMax"].DataBindings.Add("Text", null, "Maximum");
            VerticalDetail.Controls["xrLblRMS"].DataBindings.Add("Text", null, "RMS");
            VerticalDetail.Controls["xrLblMean"].DataBindings.Add("Text", null, "Mean");
            VerticalDetail.Controls["xrLblTHD"].DataBindings.Add("Text", null, "THD");
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(freqSignalsReport));
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrLblGenBy = new DevExpress.XtraReports.UI.XRLabel();
            xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            VerticalDetail = new DevExpress.XtraReports.UI.VerticalDetailBand();
            xrLineColor = new DevExpress.XtraReports.UI.XRLine();
            xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            xrLblTHD = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMean = new DevExpress.XtraReports.UI.XRLabel();
            xrLblRMS = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMax = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMin = new DevExpress.XtraReports.UI.XRLabel();
            xrLblName = new DevExpress.XtraReports.UI.XRLabel();
            VerticalHeader = new DevExpress.XtraReports.UI.VerticalHeaderBand();
            xrLblGroup = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMinDescription = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMaxDescription = new DevExpress.XtraReports.UI.XRLabel();
            xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            xrLblRmsDescription = new DevExpress.XtraReports.UI.XRLabel();
            xrLblMeanDescription = new DevExpress.XtraReports.UI.XRLabel();
            xrLblThdDescription = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2, xrLogo });
            resources.ApplyResources(TopMargin, "TopMargin");
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPageInfo2
            // 
            resources.ApplyResources(xrPageInfo2, "xrPageInfo2");
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            // 
            // xrLogo
            // 
            resources.ApplyResources(xrLogo, "xrLogo");
            xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            xrLogo.Name = "xrLogo";
            xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLblGenBy, xrLblGeneratedBy, xrPageInfo1 });
            resources.ApplyResources(BottomMargin, "BottomMargin");
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLblGenBy
            // 
            resources.ApplyResources(xrLblGenBy, "xrLblGenBy");
            xrLblGenBy.Name = "xrLblGenBy";
            xrLblGenBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblGenBy.StylePriority.UseFont = false;
            xrLblGenBy.StylePriority.UseForeColor = false;
            xrLblGenBy.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGeneratedBy
            // 
            resources.ApplyResources(xrLblGeneratedBy, "xrLblGeneratedBy");
            xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblGeneratedBy.StylePriority.UseFont = false;
            xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(xrPageInfo1, "xrPageInfo1");
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.BackColor = System.Drawing.Color.White;
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrControlStyle2
            // 
            xrControlStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            xrControlStyle2.Name = "xrControlStyle2";
            xrControlStyle2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // VerticalDetail
            // 
            VerticalDetail.BandLayout = DevExpress.XtraReports.UI.VerticalBandLayout.LargestControl;
            VerticalDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLineColor, xrLine3, xrLblTHD, xrLblMean, xrLblRMS, xrLblMax, xrLblMin, xrLblName });
            resources.ApplyResources(VerticalDetail, "VerticalDetail");
            VerticalDetail.KeepTogether = true;
            VerticalDetail.Name = "VerticalDetail";
            // 
            // xrLineColor
            // 
            resources.ApplyResources(xrLineColor, "xrLineColor");
            xrLineColor.LineWidth = 5;
            xrLineColor.Name = "xrLineColor";
            xrLineColor.StylePriority.UseBackColor = false;
            xrLineColor.StylePriority.UseBorderColor = false;
            xrLineColor.StylePriority.UseForeColor = false;
            // 
            // xrLine3
            // 
            resources.ApplyResources(xrLine3, "xrLine3");
            xrLine3.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            xrLine3.Name = "xrLine3";
            xrLine3.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine3.StylePriority.UseBorderColor = false;
            xrLine3.StylePriority.UseForeColor = false;
            xrLine3.StylePriority.UsePadding = false;
            // 
            // xrLblTHD
            // 
            xrLblTHD.CanGrow = false;
            resources.ApplyResources(xrLblTHD, "xrLblTHD");
            xrLblTHD.Name = "xrLblTHD";
            xrLblTHD.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblTHD.StylePriority.UseFont = false;
            xrLblTHD.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMean
            // 
            xrLblMean.CanGrow = false;
            resources.ApplyResources(xrLblMean, "xrLblMean");
            xrLblMean.Name = "xrLblMean";
            xrLblMean.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMean.StylePriority.UseFont = false;
            xrLblMean.StylePriority.UseTextAlignment = false;
            // 
            // xrLblRMS
            // 
            xrLblRMS.CanGrow = false;
            resources.ApplyResources(xrLblRMS, "xrLblRMS");
            xrLblRMS.Name = "xrLblRMS";
            xrLblRMS.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblRMS.StylePriority.UseFont = false;
            xrLblRMS.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMax
            // 
            xrLblMax.CanGrow = false;
            resources.ApplyResources(xrLblMax, "xrLblMax");
            xrLblMax.Name = "xrLblMax";
            xrLblMax.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMax.StylePriority.UseFont = false;
            xrLblMax.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMin
            // 
            xrLblMin.CanGrow = false;
            resources.ApplyResources(xrLblMin, "xrLblMin");
            xrLblMin.Name = "xrLblMin";
            xrLblMin.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMin.StylePriority.UseFont = false;
            xrLblMin.StylePriority.UseTextAlignment = false;
            // 
            // xrLblName
            // 
            xrLblName.CanGrow = false;
            resources.ApplyResources(xrLblName, "xrLblName");
            xrLblName.Multiline = true;
            xrLblName.Name = "xrLblName";
            xrLblName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblName.StylePriority.UseFont = false;
            xrLblName.StylePriority.UseTextAlignment = false;
            // 
            // VerticalHeader
            // 
            VerticalHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLblGroup, xrLblMinDescription, xrLblMaxDescription, xrLine1, xrLblRmsDescription, xrLblMeanDescription, xrLblThdDescription });
            resources.ApplyResources(VerticalHeader, "VerticalHeader");
            VerticalHeader.Name = "VerticalHeader";
            // 
            // xrLblGroup
            // 
            xrLblGroup.CanGrow = false;
            resources.ApplyResources(xrLblGroup, "xrLblGroup");
            xrLblGroup.Multiline = true;
            xrLblGroup.Name = "xrLblGroup";
            xrLblGroup.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblGroup.StylePriority.UseFont = false;
            xrLblGroup.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMinDescription
            // 
            xrLblMinDescription.CanGrow = false;
            resources.ApplyResources(xrLblMinDescription, "xrLblMinDescription");
            xrLblMinDescription.Name = "xrLblMinDescription";
            xrLblMinDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMinDescription.StylePriority.UseFont = false;
            xrLblMinDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMaxDescription
            // 
            xrLblMaxDescription.CanGrow = false;
            resources.ApplyResources(xrLblMaxDescription, "xrLblMaxDescription");
            xrLblMaxDescription.Name = "xrLblMaxDescription";
            xrLblMaxDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMaxDescription.StylePriority.UseFont = false;
            xrLblMaxDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLine1
            // 
            resources.ApplyResources(xrLine1, "xrLine1");
            xrLine1.LineDirection = DevExpress.XtraReports.UI.LineDirection.Vertical;
            xrLine1.Name = "xrLine1";
            xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            xrLine1.StylePriority.UseBorderColor = false;
            xrLine1.StylePriority.UseForeColor = false;
            xrLine1.StylePriority.UsePadding = false;
            // 
            // xrLblRmsDescription
            // 
            xrLblRmsDescription.CanGrow = false;
            resources.ApplyResources(xrLblRmsDescription, "xrLblRmsDescription");
            xrLblRmsDescription.Name = "xrLblRmsDescription";
            xrLblRmsDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblRmsDescription.StylePriority.UseFont = false;
            xrLblRmsDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblMeanDescription
            // 
            xrLblMeanDescription.CanGrow = false;
            resources.ApplyResources(xrLblMeanDescription, "xrLblMeanDescription");
            xrLblMeanDescription.Name = "xrLblMeanDescription";
            xrLblMeanDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblMeanDescription.StylePriority.UseFont = false;
            xrLblMeanDescription.StylePriority.UseTextAlignment = false;
            // 
            // xrLblThdDescription
            // 
            xrLblThdDescription.CanGrow = false;
            resources.ApplyResources(xrLblThdDescription, "xrLblThdDescription");
            xrLblThdDescription.Name = "xrLblThdDescription";
            xrLblThdDescription.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblThdDescription.StylePriority.UseFont = false;
            xrLblThdDescription.StylePriority.UseTextAlignment = false;
            // 
            // freqSignalsReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { TopMargin, BottomMargin, VerticalDetail, VerticalHeader });
            resources.ApplyResources(this, "$this");
            StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] { xrControlStyle1, xrControlStyle2 });
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle1;
        private DevExpress.XtraReports.UI.XRControlStyle xrControlStyle2;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.XRLabel xrLblGenBy;
        private DevExpress.XtraReports.UI.XRLabel xrLblGeneratedBy;
        private DevExpress.XtraReports.UI.VerticalDetailBand VerticalDetail;
        private DevExpress.XtraReports.UI.XRLabel xrLblMax;
        private DevExpress.XtraReports.UI.XRLabel xrLblMin;
        private DevExpress.XtraReports.UI.XRLabel xrLblName;
        private DevExpress.XtraReports.UI.VerticalHeaderBand VerticalHeader;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        private DevExpress.XtraReports.UI.XRLabel xrLblTHD;
        private DevExpress.XtraReports.UI.XRLabel xrLblMean;
        private DevExpress.XtraReports.UI.XRLabel xrLblRMS;
        private DevExpress.XtraReports.UI.XRLabel xrLblMinDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblMaxDescription;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLblRmsDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblMeanDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblThdDescription;
        private DevExpress.XtraReports.UI.XRLabel xrLblGroup;
        private DevExpress.XtraReports.UI.XRLine xrLineColor;
    }
}
