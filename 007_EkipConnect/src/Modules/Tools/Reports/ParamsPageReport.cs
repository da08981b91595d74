/*
 * Builds a DevExpress report for one page of parameters. The top margin shows the device name and
 * descriptor, the bottom margin shows who generated it, and a header with the page name appears
 * only on the first page. Below that, each group prints its name, followed by a nested band
 * listing that group's variable names and values. A caller first constructs the report with the
 * PageInfo, which picks the fonts. It then sets the string properties and finally calls BindReport
 * with the groups to print.
 */
namespace EkipConnect.Modules.Tools.Reports {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.XtraReports.UI;

    public class ParamsPageReport : DevExpress.XtraReports.UI.XtraReport {
        private IContainer components = null;

        /// <summary>
        /// Nested band whose rows come from each group's VariableInfoCollection once BindReport
        /// sets its DataMember.
        /// </summary>
        public DetailReportBand DetailReport1;
        private XRControlStyle xrControlStyle1;
        private XRControlStyle xrControlStyle2;
        private XRPictureBox xrLogo;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLblDeviceName;
        private XRLine xrLine2;
        private XRLabel xrLblVarGroupName;
        private XRLabel xrLblPageName;
        private XRLabel xrLblVarValue;
        private XRLabel xrLblVarName;
        private XRLabel xrLblDeviceDescriptor;
        private XRLabel xrLabelGenBy;
        private XRLabel xrLblGeneratedBy;
        private XRLine xrLine1;
        private BottomMarginBand BottomMargin;
        /// <summary>
        /// Outer band with one row per group; KeepTogetherWithDetailReports keeps a group's name on
        /// the same page as its variable rows.
        /// </summary>
        private DetailBand Detail;
        /// <summary>
        /// Row band inside DetailReport1, printed once per variable.
        /// </summary>
        private DetailBand Detail1;
        private TopMarginBand TopMargin;
        private PageHeaderBand PageHeader;
        private XRLabel xrLabelDevice;
        private XRLabel xrLabelDescriptor;

        /// <summary>
        /// InitializeComponent must run first, because it creates the labels and applies their
        /// resource fonts; initFonts then overrides those fonts.
        /// </summary>
        public ParamsPageReport(PageInfo pageInfo) {
            InitializeComponent();
            initFonts(pageInfo);
        }

        /// <summary>
        /// These properties find labels by the Name string set in InitializeComponent, so renaming
        /// a control there requires changing the string here too.
        /// </summary>
        public string DeviceName {
            get { return TopMargin.Controls["xrLblDeviceName"].Text; }
            set { TopMargin.Controls["xrLblDeviceName"].Text = value; }
        }

        public string DeviceDescriptor {
            get { return TopMargin.Controls["xrLblDeviceDescriptor"].Text; }
            set { TopMargin.Controls["xrLblDeviceDescriptor"].Text = value; }
        }

        public string GeneratedBy {
            get { return BottomMargin.Controls["xrLblGeneratedBy"].Text; }
            set { BottomMargin.Controls["xrLblGeneratedBy"].Text = value; }
        }

        public string PageName {
            get { return PageHeader.Controls["xrLblPageName"].Text; }
            set { this.PageHeader.Controls["xrLblPageName"].Text = value; }
        }

        /// <summary>
        /// The page name label is the BookmarkParent of every group label, so this bookmark becomes
        /// the root of the group bookmarks.
        /// </summary>
        public string PageBookmark {
            get { return PageHeader.Controls["xrLblPageName"].Bookmark; }
            set { PageHeader.Controls["xrLblPageName"].Bookmark = value; }
        }

        /// <summary>
        /// Replaces fonts only when any name needs wide-range glyphs; otherwise the resource fonts
        /// stay. Sizes are in pixels: 33 for the page title, 22 for group names and 11 for
        /// everything else.
        /// </summary>
        private void initFonts(PageInfo pageInfo) {
            if (containsChineseChars(pageInfo)) {
                string fn = "Microsoft JhengHei";
                this.xrLblPageName.Font = new Font(fn, 33, FontStyle.Bold, GraphicsUnit.Pixel);
                this.xrLblVarGroupName.Font = new Font(fn, 22, FontStyle.Bold, GraphicsUnit.Pixel);
                this.xrLblVarName.Font = new Font(fn, 11, FontStyle.Bold, GraphicsUnit.Pixel);
                this.xrLblVarValue.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLabelDevice.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLblDeviceName.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLabelDescriptor.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLblDeviceDescriptor.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLabelGenBy.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrLblGeneratedBy.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrPageInfo1.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
                this.xrPageInfo2.Font = new Font(fn, 11, FontStyle.Regular, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Checks the page name, then every group name, then every variable name across all groups,
        /// and returns true at the first match. A null page yields false.
        /// </summary>
        private bool containsChineseChars(PageInfo pageInfo) {
            if (pageInfo == null) {
                return false;
            }

            if (containsChineseChars(pageInfo.Name)) {
                return true;
            }

            if (pageInfo.GroupInfoCollection.Any(x => containsChineseChars(x.Name))) {
                return true;
            }

            if (pageInfo.GroupInfoCollection.SelectMany(x => x.VariableInfoCollection).Any(x => containsChineseChars(x.Name))) {
                return true;
            }

            return false;
        }

        private bool containsChineseChars(string text) {
            if (text == null) {
                return false;
            }
            // Any character at or above U+3400 counts. For example, "Pump" gives false, while a
            // name containing U+4E2D gives true because 0x4E2D ≥ 0x3400.
            return text.Any(c => c >= '\u3400');
        }

        /// <summary>
        /// The report's data source is the group list, so Detail repeats per group. DetailReport1
        /// then walks each group's variables, and the variable bindings use paths relative to the
        /// report source.
        /// </summary>
        public void BindReport(GroupInfoCollection groups) {
            this.DataSource = groups;
            this.DetailReport1.DataMember = "VariableInfoCollection";

            this.Detail.Controls["xrLblVarGroupName"].DataBindings.Add("Text", null, "Name");
            this.Detail.Controls["xrLblVarGroupName"].DataBindings.Add("Bookmark", null, "Bookmark");

            this.Detail1.Controls["xrLblVarName"].DataBindings.Add("Text", null, "VariableInfoCollection.Name");
            this.Detail1.Controls["xrLblVarValue"].DataBindings.Add("Text", null, "VariableInfoCollection.Value");
        }

        /// <summary>
        /// PageCount is the number of pages already produced. It is 0 while the first page is being
        /// built, so the header prints there and is cancelled afterwards.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, PrintEventArgs e) {
            // display PageHeader only on the first page
            e.Cancel = this.PrintingSystem.PageCount > 0;
        }

        #region Component Designer generated code
        /// <summary>
        /// InitializeComponent never assigns components, so here only the base disposal runs.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ParamsPageReport));
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblVarGroupName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblPageName = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrLblDeviceDescriptor = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblDeviceName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLogo = new DevExpress.XtraReports.UI.XRPictureBox();
            this.xrLabelDevice = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDescriptor = new DevExpress.XtraReports.UI.XRLabel();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrLabelGenBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblGeneratedBy = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.DetailReport1 = new DevExpress.XtraReports.UI.DetailReportBand();
            this.Detail1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLblVarValue = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLblVarName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrControlStyle1 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.xrControlStyle2 = new DevExpress.XtraReports.UI.XRControlStyle();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine2,
            this.xrLblVarGroupName});
            resources.ApplyResources(this.Detail, "Detail");
            this.Detail.KeepTogetherWithDetailReports = true;
            this.Detail.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLine2
            // 
            resources.ApplyResources(this.xrLine2, "xrLine2");
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 254F);
            this.xrLine2.StylePriority.UseBorderColor = false;
            this.xrLine2.StylePriority.UseForeColor = false;
            this.xrLine2.StylePriority.UsePadding = false;
            // 
            // xrLblVarGroupName
            // 
            this.xrLblVarGroupName.BookmarkParent = this.xrLblPageName;
            resources.ApplyResources(this.xrLblVarGroupName, "xrLblVarGroupName");
            this.xrLblVarGroupName.Name = "xrLblVarGroupName";
            this.xrLblVarGroupName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblVarGroupName.StylePriority.UseFont = false;
            // 
            // xrLblPageName
            // 
            resources.ApplyResources(this.xrLblPageName, "xrLblPageName");
            this.xrLblPageName.Name = "xrLblPageName";
            this.xrLblPageName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblPageName.StylePriority.UseFont = false;
            // 
            // TopMargin
            // 
            this.TopMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrLblDeviceDescriptor,
            this.xrLblDeviceName,
            this.xrLogo,
            this.xrLabelDevice,
            this.xrLabelDescriptor});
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
            // xrLblDeviceDescriptor
            // 
            resources.ApplyResources(this.xrLblDeviceDescriptor, "xrLblDeviceDescriptor");
            this.xrLblDeviceDescriptor.Name = "xrLblDeviceDescriptor";
            this.xrLblDeviceDescriptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblDeviceDescriptor.StylePriority.UseFont = false;
            this.xrLblDeviceDescriptor.StylePriority.UseTextAlignment = false;
            // 
            // xrLblDeviceName
            // 
            resources.ApplyResources(this.xrLblDeviceName, "xrLblDeviceName");
            this.xrLblDeviceName.Name = "xrLblDeviceName";
            this.xrLblDeviceName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblDeviceName.StylePriority.UseFont = false;
            this.xrLblDeviceName.StylePriority.UseTextAlignment = false;
            // 
            // xrLogo
            // 
            resources.ApplyResources(this.xrLogo, "xrLogo");
            this.xrLogo.ImageSource = new DevExpress.XtraPrinting.Drawing.ImageSource("img", resources.GetString("xrLogo.ImageSource"));
            this.xrLogo.Name = "xrLogo";
            this.xrLogo.Sizing = DevExpress.XtraPrinting.ImageSizeMode.ZoomImage;
            // 
            // xrLabelDevice
            // 
            resources.ApplyResources(this.xrLabelDevice, "xrLabelDevice");
            this.xrLabelDevice.Name = "xrLabelDevice";
            this.xrLabelDevice.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDevice.StylePriority.UseFont = false;
            this.xrLabelDevice.StylePriority.UseForeColor = false;
            this.xrLabelDevice.StylePriority.UseTextAlignment = false;
            // 
            // xrLabelDescriptor
            // 
            resources.ApplyResources(this.xrLabelDescriptor, "xrLabelDescriptor");
            this.xrLabelDescriptor.Name = "xrLabelDescriptor";
            this.xrLabelDescriptor.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelDescriptor.StylePriority.UseFont = false;
            this.xrLabelDescriptor.StylePriority.UseForeColor = false;
            this.xrLabelDescriptor.StylePriority.UseTextAlignment = false;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelGenBy,
            this.xrLblGeneratedBy,
            this.xrPageInfo1});
            resources.ApplyResources(this.BottomMargin, "BottomMargin");
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            // 
            // xrLabelGenBy
            // 
            resources.ApplyResources(this.xrLabelGenBy, "xrLabelGenBy");
            this.xrLabelGenBy.Name = "xrLabelGenBy";
            this.xrLabelGenBy.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabelGenBy.StylePriority.UseFont = false;
            this.xrLabelGenBy.StylePriority.UseForeColor = false;
            this.xrLabelGenBy.StylePriority.UseTextAlignment = false;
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
            // DetailReport1
            // 
            this.DetailReport1.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail1});
            resources.ApplyResources(this.DetailReport1, "DetailReport1");
            this.DetailReport1.Level = 0;
            this.DetailReport1.Name = "DetailReport1";
            // 
            // Detail1
            // 
            this.Detail1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine1,
            this.xrLblVarValue,
            this.xrLblVarName});
            resources.ApplyResources(this.Detail1, "Detail1");
            this.Detail1.MultiColumn.Mode = DevExpress.XtraReports.UI.MultiColumnMode.UseColumnCount;
            this.Detail1.Name = "Detail1";
            // 
            // xrLine1
            // 
            resources.ApplyResources(this.xrLine1, "xrLine1");
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Padding = new DevExpress.XtraPrinting.PaddingInfo(20, 20, 0, 0, 254F);
            this.xrLine1.StylePriority.UseBorderColor = false;
            this.xrLine1.StylePriority.UseForeColor = false;
            this.xrLine1.StylePriority.UsePadding = false;
            // 
            // xrLblVarValue
            // 
            resources.ApplyResources(this.xrLblVarValue, "xrLblVarValue");
            this.xrLblVarValue.Multiline = true;
            this.xrLblVarValue.Name = "xrLblVarValue";
            this.xrLblVarValue.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblVarValue.StylePriority.UseFont = false;
            this.xrLblVarValue.StylePriority.UseTextAlignment = false;
            // 
            // xrLblVarName
            // 
            resources.ApplyResources(this.xrLblVarName, "xrLblVarName");
            this.xrLblVarName.Name = "xrLblVarName";
            this.xrLblVarName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLblVarName.StylePriority.UseFont = false;
            this.xrLblVarName.StylePriority.UseTextAlignment = false;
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
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLblPageName});
            resources.ApplyResources(this.PageHeader, "PageHeader");
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.PageHeader_BeforePrint);
            // 
            // ParamsPageReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.DetailReport1,
            this.PageHeader});
            resources.ApplyResources(this, "$this");
            this.StyleSheet.AddRange(new DevExpress.XtraReports.UI.XRControlStyle[] {
            this.xrControlStyle1,
            this.xrControlStyle2});
            this.Version = "19.2";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
