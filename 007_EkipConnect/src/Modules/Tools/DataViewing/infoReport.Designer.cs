namespace EkipConnect.Modules.Tools.DataViewing
{
    public class infoReport : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRLabel xrLblGenBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel xrLblGeneratedBy;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblVarName;
        private DevExpress.XtraReports.UI.XRLabel xrLblVarValue;

        public infoReport()
        {
            InitializeComponent();
        }

        public string Title
        {
            get => PageHeader.Controls["xrLblTitle"].Text;
            set => PageHeader.Controls["xrLblTitle"].Text = value;
        }

        public string GeneratedBy
        {
            get => BottomMargin.Controls["xrLblGeneratedBy"].Text;
            set => BottomMargin.Controls["xrLblGeneratedBy"].Text = value;
        }

        /// <summary>
        /// Binds the report to a data source.
        /// </summary>
        public void BindReport(object dataSource)
        {
            this.DataSource = dataSource;

            Detail.Controls["xrLblVarName"].DataBindings.Add("Text", null, "Name");
            Detail.Controls["xrLblVarValue"].DataBindings.Add("Text", null, "Value");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(infoReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLblVarValue = new DevExpress.XtraReports.UI.XRLabel();
            xrLblVarName = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLblGenBy = new DevExpress.XtraReports.UI.XRLabel();
            xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrLblVarValue,
            xrLblVarName});
            resources.ApplyResources(Detail, "Detail");
            Detail.Expanded = false;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLblVarValue
            // 
            resources.ApplyResources(xrLblVarValue, "xrLblVarValue");
            xrLblVarValue.Multiline = true;
            xrLblVarValue.Name = "xrLblVarValue";
            xrLblVarValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLblVarValue.StylePriority.UseFont = false;
            xrLblVarValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLblVarName
            // 
            resources.ApplyResources(xrLblVarName, "xrLblVarName");
            xrLblVarName.Name = "xrLblVarName";
            xrLblVarName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLblVarName.StylePriority.UseFont = false;
            xrLblVarName.StylePriority.UseTextAlignment = false;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2, xrLogo });
            resources.ApplyResources(TopMargin, "TopMargin");
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrPageInfo2
            // 
            resources.ApplyResources(xrPageInfo2, "xrPageInfo2");
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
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
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo1,
            xrLblGenBy,
            xrLblGeneratedBy});
            resources.ApplyResources(BottomMargin, "BottomMargin");
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(xrPageInfo1, "xrPageInfo1");
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGenBy
            // 
            resources.ApplyResources(xrLblGenBy, "xrLblGenBy");
            xrLblGenBy.Name = "xrLblGenBy";
            xrLblGenBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLblGenBy.StylePriority.UseFont = false;
            xrLblGenBy.StylePriority.UseForeColor = false;
            xrLblGenBy.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGeneratedBy
            // 
            resources.ApplyResources(xrLblGeneratedBy, "xrLblGeneratedBy");
            xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLblGeneratedBy.StylePriority.UseFont = false;
            xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            // 
            // PageHeader
            // 
            PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLblTitle });
            resources.ApplyResources(PageHeader, "PageHeader");
            PageHeader.Name = "PageHeader";
            // 
            // xrLblTitle
            // 
            resources.ApplyResources(xrLblTitle, "xrLblTitle");
            xrLblTitle.Name = "xrLblTitle";
            xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLblTitle.StylePriority.UseFont = false;
            // 
            // infoReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            PageHeader});
            resources.ApplyResources(this, "$this");
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
