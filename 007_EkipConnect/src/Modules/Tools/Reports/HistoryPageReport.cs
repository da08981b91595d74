/*
 * Lays out the history report in code. InitializeComponent places labels, a page number and an
 * empty table into the top margin, page header, detail and bottom margin bands. The constructor
 * only builds this layout. The caller then fills the device and group texts through the properties
 * and calls BindReport, which adds the rows and sizes the table and detail band. The BeforePrint
 * handler keeps the page title on the first printed page only.
 */
namespace EkipConnect.Modules.Tools.Reports {
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using DevExpress.XtraPrinting;
    using DevExpress.Utils;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Shows one history page as a table, one column per history column and one row per record,
    /// with device details in the top margin and generator and page number in the bottom margin.
    /// </summary>
    public class HistoryPageReport : DevExpress.XtraReports.UI.XtraReport {
        private const float TABLE_WIDTH = 650F;
        private const float ROW_HEIGHT = 25F;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel xrLblDeviceName;
        private XRLabel xrLblDeviceDescriptor;
        private XRLabel xrLblGeneratedBy;
        private XRPageInfo xrPageInfo1;
        private XRLabel xrLblPageName;
        private XRLabel xrLblGroupName;
        private XRTable xrTableHistory;

        /// <summary>
        /// Only the layout is built here; the table stays empty until BindReport runs.
        /// </summary>
        public HistoryPageReport(PageInfo pageInfo) {
            InitializeComponent();
        }

        /// <summary>
        /// These four properties keep no state of their own. They read and write the labels' Text
        /// directly.
        /// </summary>
        public string DeviceName {
            get { return xrLblDeviceName.Text; }
            set { xrLblDeviceName.Text = value; }
        }

        public string DeviceDescriptor {
            get { return xrLblDeviceDescriptor.Text; }
            set { xrLblDeviceDescriptor.Text = value; }
        }

        public string GeneratedBy {
            get { return xrLblGeneratedBy.Text; }
            set { xrLblGeneratedBy.Text = value; }
        }

        public string GroupName {
            get { return xrLblGroupName.Text; }
            set { xrLblGroupName.Text = value; }
        }

        /// <summary>
        /// Fills the page title and the table from the page's history: a header row with the
        /// column names, then the value of every cell, row by row.
        /// </summary>
        public void BindReport(PageInfo pageInfo) {
            xrLblPageName.Text = pageInfo.Name;
            xrLblPageName.Bookmark = pageInfo.Bookmark;

            DataTable table = pageInfo.HistoryTable;
            // Each call adds its own header row, so calling BindReport twice adds a second header
            // and a second set of records.
            xrTableHistory.Rows.Add(createRow(table.Columns.Count, i => table.Columns[i].ColumnName, true));
            foreach (DataRow row in table.Rows) {
                // Only CellInfo values are printed. Any other cell content, such as DBNull, gives
                // a null text and an empty cell.
                xrTableHistory.Rows.Add(createRow(table.Columns.Count, i => (row[i] as CellInfo)?.Value, false));
            }
            // With three records there are four rows, so the table is 4 × 25 = 100 high. The
            // detail band becomes 40 + 100 = 140, leaving room for the group label above the
            // table.
            xrTableHistory.HeightF = ROW_HEIGHT * xrTableHistory.Rows.Count;
            Detail.HeightF = xrTableHistory.TopF + xrTableHistory.HeightF;
        }

        private static XRTableRow createRow(int cellCount, System.Func<int, string> text, bool header) {
            var row = new XRTableRow { HeightF = ROW_HEIGHT };
            for (int i = 0; i < cellCount; i++) {
                var cell = new XRTableCell { Text = text(i), Borders = BorderSide.All };
                if (header)
                    cell.Font = new Font(DefaultFont, FontStyle.Bold);
                row.Cells.Add(cell);
            }
            return row;
        }

        /// <summary>
        /// PrintingSystem.PageCount stays 0 until the first page is finished, so the header prints
        /// once and later pages cancel it.
        /// </summary>
        private void PageHeader_BeforePrint(object sender, PrintEventArgs e) {
            e.Cancel = this.PrintingSystem.PageCount > 0;
        }

        /// <summary>
        /// Sizes use GraphicsUnit.Pixel, so a fontSize of 11 means 11 pixels, not points.
        /// </summary>
        private static XRLabel createLabel(string name, float x, float y, float width, float height, float fontSize, FontStyle style) {
            return new XRLabel {
                Name = name,
                LocationFloat = new PointFloat(x, y),
                SizeF = new SizeF(width, height),
                Font = new Font("Arial", fontSize, style, GraphicsUnit.Pixel),
            };
        }

        /// <summary>
        /// Horizontal positions all fit within TABLE_WIDTH. In the bottom margin, the generated-by
        /// text covers 0–400 and the page info covers 450–650, right-aligned. The group label is
        /// set as a bookmark child of the page title.
        /// </summary>
        private void InitializeComponent() {
            ((ISupportInitialize)(this)).BeginInit();
            this.xrLblDeviceName = createLabel("xrLblDeviceName", 0F, 20F, TABLE_WIDTH, 20F, 11, FontStyle.Regular);
            this.xrLblDeviceDescriptor = createLabel("xrLblDeviceDescriptor", 0F, 40F, TABLE_WIDTH, 20F, 11, FontStyle.Regular);
            this.xrLblGeneratedBy = createLabel("xrLblGeneratedBy", 0F, 10F, 400F, 20F, 11, FontStyle.Regular);
            this.xrPageInfo1 = new XRPageInfo { Name = "xrPageInfo1", LocationFloat = new PointFloat(450F, 10F), SizeF = new SizeF(200F, 20F), TextAlignment = TextAlignment.TopRight };
            this.xrLblPageName = createLabel("xrLblPageName", 0F, 0F, TABLE_WIDTH, 45F, 33, FontStyle.Bold);
            this.xrLblGroupName = createLabel("xrLblGroupName", 0F, 0F, TABLE_WIDTH, 30F, 22, FontStyle.Bold);
            this.xrLblGroupName.BookmarkParent = this.xrLblPageName;
            this.xrTableHistory = new XRTable { Name = "xrTableHistory", LocationFloat = new PointFloat(0F, 40F), SizeF = new SizeF(TABLE_WIDTH, 0F) };

            this.TopMargin = new TopMarginBand { Name = "TopMargin", HeightF = 80F };
            this.TopMargin.Controls.AddRange(new XRControl[] { this.xrLblDeviceName, this.xrLblDeviceDescriptor });
            this.BottomMargin = new BottomMarginBand { Name = "BottomMargin", HeightF = 50F };
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLblGeneratedBy, this.xrPageInfo1 });
            this.PageHeader = new PageHeaderBand { Name = "PageHeader", HeightF = 50F };
            this.PageHeader.Controls.Add(this.xrLblPageName);
            this.PageHeader.BeforePrint += new PrintEventHandler(this.PageHeader_BeforePrint);
            this.Detail = new DetailBand { Name = "Detail", HeightF = 40F };
            this.Detail.Controls.AddRange(new XRControl[] { this.xrLblGroupName, this.xrTableHistory });

            this.Bands.AddRange(new Band[] { this.TopMargin, this.PageHeader, this.Detail, this.BottomMargin });
            this.Version = "19.2";
            ((ISupportInitialize)(this)).EndInit();
        }
    }
}
