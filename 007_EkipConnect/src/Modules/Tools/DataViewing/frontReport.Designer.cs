namespace EkipConnect.Modules.Tools.DataViewing
{
    using System;

    partial class frontReport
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
            get { return (Detail.Controls["xrLblTitle"] as DevExpress.XtraReports.UI.XRLabel).Text; }
            set { Detail.Controls["xrLblTitle"].Text = value; }
        }

        /// <summary>
        /// Text indicating who has generated the report
        /// </summary>
        public string GeneratedBy
        {
            get { return (BottomMargin.Controls["xrLblGeneratedBy"] as DevExpress.XtraReports.UI.XRLabel).Text; }
            set { BottomMargin.Controls["xrLblGeneratedBy"].Text = value; }
        }

        private void PageHeader_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            e.Cancel = (this.PrintingSystem.PageCount > 0);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frontReport));
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            xrLblTitle = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            xrLblGenBy = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrLblTitle });
            resources.ApplyResources(Detail, "Detail");
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrLblTitle
            // 
            resources.ApplyResources(xrLblTitle, "xrLblTitle");
            xrLblTitle.Name = "xrLblTitle";
            xrLblTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblTitle.StylePriority.UseFont = false;
            xrLblTitle.StylePriority.UseTextAlignment = false;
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
            BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo1, xrLblGeneratedBy, xrLblGenBy });
            resources.ApplyResources(BottomMargin, "BottomMargin");
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            // 
            // xrPageInfo1
            // 
            resources.ApplyResources(xrPageInfo1, "xrPageInfo1");
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            // 
            // xrLblGeneratedBy
            // 
            resources.ApplyResources(xrLblGeneratedBy, "xrLblGeneratedBy");
            xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            xrLblGeneratedBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 100F);
            xrLblGeneratedBy.StylePriority.UseFont = false;
            xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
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
            // frontReport
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin });
            resources.ApplyResources(this, "$this");
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion        

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRPictureBox xrLogo;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRLabel xrLblTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLblGenBy;
        private DevExpress.XtraReports.UI.XRLabel xrLblGeneratedBy;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;

    }
}
