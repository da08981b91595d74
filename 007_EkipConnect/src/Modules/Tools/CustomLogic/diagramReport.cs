/*
 * Builds a landscape A4 DevExpress report that prints one diagram image under a title, with a logo
 * and print date-time in the top margin and a "Generated by" label plus page counter in the bottom
 * margin. Title, DiagramImage and GeneratedBy write straight into controls created by
 * InitializeComponent, so the constructor must run it before any of them is used.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace EkipConnect.Modules.Tools.CustomLogic
{
    public class diagramReport : XtraReport
    {
        private IContainer components;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRPictureBox xrLogo;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private BottomMarginBand BottomMargin;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private XRLabel xrLblRuleName;
        private XRPictureBox xrPictureBox1;
        private XRLabel xrLabel2;
        private XRLabel xrLblGeneratedBy;
        
        public diagramReport()
        {
            InitializeComponent();
            // Squeeze shrinks a larger image to fit the 2716 x 1248 box and leaves a smaller one
            // at its own size.
            xrPictureBox1.Sizing = ImageSizeMode.Squeeze;
        }

        public String Title
        {
            // Finds the label by its Name string, so renaming it in InitializeComponent breaks
            // this property.
            get => Detail.Controls["xrLblRuleName"].Text;
            set => Detail.Controls["xrLblRuleName"].Text = value;
        }

        /// <summary>
        ///     The required size of the DiagramImage: 2716 x 1248
        /// </summary>
        public static readonly SizeF DiagramImageSize = new SizeF(2716, 1248);

        /// <summary>
        /// Dispose below disposes whatever image is assigned here.
        /// </summary>
        public Image DiagramImage
        {
            get => xrPictureBox1.Image;
            set => xrPictureBox1.Image = value;
        }

        public String GeneratedBy
        {
            get => BottomMargin.Controls["xrLblGeneratedBy"].Text;
            set => BottomMargin.Controls["xrLblGeneratedBy"].Text = value;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components?.Dispose();
                DiagramImage?.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Units are tenths of a millimetre at 254 DPI: the page width of 2970 minus margins of 127
        /// and 127 gives the 2716 used for the title and picture width.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(diagramReport));
            Detail = new DetailBand();
            xrLblRuleName = new XRLabel();
            xrPictureBox1 = new XRPictureBox();
            TopMargin = new TopMarginBand();
            xrPageInfo2 = new XRPageInfo();
            xrLogo = new XRPictureBox();
            BottomMargin = new BottomMarginBand();
            xrLabel2 = new XRLabel();
            xrLblGeneratedBy = new XRLabel();
            xrPageInfo1 = new XRPageInfo();
            xrControlStyle1 = new XRControlStyle();
            xrControlStyle2 = new XRControlStyle();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new XRControl[]{xrLblRuleName, xrPictureBox1});
            Detail.Dpi = 254F;
            Detail.HeightF = 1607.75F;
            Detail.KeepTogetherWithDetailReports = true;
            Detail.MultiColumn.Mode = MultiColumnMode.UseColumnCount;
            Detail.Name = "Detail";
            Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLblRuleName
            // 
            xrLblRuleName.Dpi = 254F;
            xrLblRuleName.Font = new Font("Helvetica Neue eText Pro Medium", 22F, FontStyle.Regular, GraphicsUnit.Pixel);
            xrLblRuleName.LocationFloat = new PointFloat(0F, 158.75F);
            xrLblRuleName.Name = "xrLblRuleName";
            xrLblRuleName.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLblRuleName.SizeF = new SizeF(2716F, 74.29498F);
            xrLblRuleName.StylePriority.UseFont = false;
            xrLblRuleName.Text = "xrLblRuleName";
            // 
            // xrPictureBox1
            // 
            xrPictureBox1.BorderColor = Color.Transparent;
            xrPictureBox1.Dpi = 254F;
            xrPictureBox1.LocationFloat = new PointFloat(0F, 281.9518F);
            xrPictureBox1.Name = "xrPictureBox1";
            xrPictureBox1.SizeF = new SizeF(2716F, 1248F);
            xrPictureBox1.StylePriority.UseBorderColor = false;
            // 
            // TopMargin
            // 
            TopMargin.Controls.AddRange(new XRControl[]{xrPageInfo2, xrLogo});
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 250F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Dpi = 254F;
            xrPageInfo2.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            xrPageInfo2.LocationFloat = new PointFloat(2207.204F, 210F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo2.PageInfo = PageInfo.DateTime;
            xrPageInfo2.SizeF = new SizeF(508.7955F, 40F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = TextAlignment.MiddleRight;
            xrPageInfo2.TextFormatString = "{0:d MMM yyyy HH:mm}";
            // 
            // xrLogo
            // 
            xrLogo.Dpi = 254F;
            xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            xrLogo.LocationFloat = new PointFloat(3.93839F, 170F);
            xrLogo.Name = "xrLogo";
            xrLogo.SizeF = new SizeF(152.3999F, 80F);
            xrLogo.Sizing = ImageSizeMode.ZoomImage;
            // 
            // BottomMargin
            // 
            BottomMargin.Controls.AddRange(new XRControl[]{xrLabel2, xrLblGeneratedBy, xrPageInfo1});
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 250F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = TextAlignment.TopLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            xrLabel2.ForeColor = Color.Black;
            xrLabel2.LocationFloat = new PointFloat(3.93839F, 100F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new SizeF(197.3791F, 50F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseForeColor = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "Generated by:";
            xrLabel2.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrLblGeneratedBy
            // 
            xrLblGeneratedBy.Dpi = 254F;
            xrLblGeneratedBy.Font = new Font("Helvetica Neue eText Pro Light", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            xrLblGeneratedBy.LocationFloat = new PointFloat(201.3175F, 100F);
            xrLblGeneratedBy.Name = "xrLblGeneratedBy";
            xrLblGeneratedBy.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrLblGeneratedBy.SizeF = new SizeF(723.8992F, 50F);
            xrLblGeneratedBy.StylePriority.UseFont = false;
            xrLblGeneratedBy.StylePriority.UseTextAlignment = false;
            xrLblGeneratedBy.Text = "xrLblGeneratedBy";
            xrLblGeneratedBy.TextAlignment = TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new Font("Helvetica Neue eText Pro Light", 15F, FontStyle.Regular, GraphicsUnit.Pixel);
            xrPageInfo1.LocationFloat = new PointFloat(2446.917F, 100F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new SizeF(269.0834F, 50F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            xrPageInfo1.TextFormatString = "{0}/{1}";
            // 
            // xrControlStyle1
            // 
            xrControlStyle1.BackColor = Color.White;
            xrControlStyle1.Name = "xrControlStyle1";
            xrControlStyle1.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrControlStyle2
            // 
            xrControlStyle2.BackColor = Color.WhiteSmoke;
            xrControlStyle2.Name = "xrControlStyle2";
            xrControlStyle2.Padding = new PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // diagramReport
            // 
            Bands.AddRange(new Band[]{Detail, TopMargin, BottomMargin});
            Dpi = 254F;
            Landscape = true;
            Margins = new Margins(127, 127, 250, 250);
            PageHeight = 2100;
            PageWidth = 2970;
            PaperKind = PaperKind.A4;
            ReportUnit = ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            StyleSheet.AddRange(new XRControlStyle[]{xrControlStyle1, xrControlStyle2});
            Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }
    }
}
