namespace EkipConnect.Modules.Tools.DataViewing
{
    using System.ComponentModel;
    using System.Drawing;

    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Defines the <see cref="chartReport" /> type.
    /// </summary>
    public class chartReport : XtraReport
    {
        private IContainer components;

        public chartReport()
        {
            this.InitializeComponent();
        }

        public string Title
        {
            get
            {
                return this.detailBand1.Controls["xrLblTitle"].Text;
            }

            set
            {
                this.detailBand1.Controls["xrLblTitle"].Text = value;
            }
        }

        public Image ChartImage
        {
            get
            {
                return this.xrPictureBox1.Image;
            }

            set
            {
                this.xrPictureBox1.Image = value;
            }
        }

        public string GeneratedBy
        {
            get
            {
                return this.BottomMargin.Controls["xrLblGeneratedBy"].Text;
            }

            set
            {
                this.BottomMargin.Controls["xrLblGeneratedBy"].Text = value;
            }
        }

        public string CursorsInfo
        {
            get { return this.xrCursorsInfo.Text; }
            set { this.xrCursorsInfo.Text = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkipConnect.Modules.Tools.DataViewing.chartReport));
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLblGenBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPictureBox1 = new DevExpress.XtraReports.UI.XRPictureBox();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrCursorsInfo = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLogo});
            resources.ApplyResources(this.TopMargin, "TopMargin");
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrPageInfo2
            // 
            resources.ApplyResources(this.xrPageInfo2, "xrPageInfo2");
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            // 
            // xrLogo
            // 
            resources.ApplyResources(this.xrLogo, "xrLogo");
            this.xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblGenBy,
            this.xrLblGeneratedBy,
            this.xrPageInfo1});
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLblGenBy
            // 
            resources.ApplyResources(this.xrLblGenBy, "xrLblGenBy");
            this.xrLblGenBy.Name = "xrLblGenBy";
            this.xrLblGenBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGenBy.StylePriority.UseFont = false;
            this.xrLblGenBy.StylePriority.UseForeColor = false;
            this.xrLblGenBy.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGeneratedBy
            // 
            resources.ApplyResources(this.xrLblGeneratedBy, "xrLblGeneratedBy");
            this.xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            this.xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblGeneratedBy.StylePriority.UseFont = false;
            this.xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(this.xrPageInfo1, "xrPageInfo1");
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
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
            // xrLblTitle
            // 
            resources.ApplyResources(this.xrLblTitle, "xrLblTitle");
            this.xrLblTitle.Name = "xrLblTitle";
            this.xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblTitle.StylePriority.UseFont = false;
            this.xrLblTitle.StylePriority.UseTextAlignment = false;
            // 
            // xrPictureBox1
            // 
            resources.ApplyResources(this.xrPictureBox1, "xrPictureBox1");
            this.xrPictureBox1.Name = "xrPictureBox1";
            this.xrPictureBox1.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            this.xrPictureBox1.StylePriority.UseBorderColor = false;
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrCursorsInfo,
            this.xrPictureBox1,
            this.xrLblTitle});
            resources.ApplyResources(this.detailBand1, "detailBand1");
            this.detailBand1.Name = "detailBand1";
            // 
            // xrCursorsInfo
            // 
            this.xrCursorsInfo.AllowMarkupText = true;
            resources.ApplyResources(this.xrCursorsInfo, "xrCursorsInfo");
            this.xrCursorsInfo.Name = "xrCursorsInfo";
            this.xrCursorsInfo.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrCursorsInfo.StylePriority.UseFont = false;
            this.xrCursorsInfo.StylePriority.UseTextAlignment = false;
            this.xrCursorsInfo.TextTrimming = System.Drawing.StringTrimming.EllipsisWord;
            // 
            // chartReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.BottomMargin,
            this.detailBand1});
            resources.ApplyResources(this, "$this");
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        
        #endregion

        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRPictureBox xrLogo;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private BottomMarginBand BottomMargin;
        private TopMarginBand TopMargin;
        private XRLabel xrLblGenBy;
        private XRLabel xrLblGeneratedBy;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLblTitle;
        private DetailBand detailBand1;
        private XRLabel xrCursorsInfo;
    }
}
