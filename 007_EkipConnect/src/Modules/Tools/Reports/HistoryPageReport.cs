namespace EkipConnect.Modules.Tools.Reports {
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Linq;
    using DevExpress.XtraReports.UI;

    /// <summary>
    /// Prints one history page: its history table with the column names repeated on every page,
    /// device details in the top margin and generator and page number in the bottom margin.
    /// </summary>
    public class HistoryPageReport : DevExpress.XtraReports.UI.XtraReport {
        private IContainer components = null;

        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private ReportHeaderBand ReportHeader;
        private PageHeaderBand PageHeader;
        private DetailBand Detail;
        private XRLabel xrLblDeviceName;
        private XRLabel xrLblDeviceDescriptor;
        private XRPageInfo xrPageInfo1;
        private XRPageInfo xrPageInfo2;
        private XRLabel xrLblGeneratedBy;
        private XRLabel xrLblPageName;
        private XRLabel xrLblGroupName;
        private XRTable xrTableHeader;
        private XRTable xrTableRows;

        public HistoryPageReport(PageInfo pageInfo) {
            InitializeComponent();
            // Names in CJK scripts need a font that has their glyphs, as in ParamsPageReport.
            if (pageInfo?.Name != null && pageInfo.Name.Any(c => c >= '\u3400'))
                this.Font = new Font("Microsoft JhengHei", 11, FontStyle.Regular, GraphicsUnit.Pixel);
        }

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

        /// <summary>
        /// The page name printed as the report title.
        /// </summary>
        public new string Name {
            get { return xrLblPageName.Text; }
            set { xrLblPageName.Text = value; }
        }

        /// <summary>
        /// The page bookmark; the history group name nests under it.
        /// </summary>
        public new string Bookmark {
            get { return xrLblPageName.Bookmark; }
            set { xrLblPageName.Bookmark = value; }
        }

        public string GroupName {
            get { return xrLblGroupName.Text; }
            set { xrLblGroupName.Text = value; xrLblGroupName.Bookmark = value; }
        }

        /// <summary>
        /// One detail per history row. The cells hold CellInfo, so the report reads a copy of the
        /// table made of their values, with columns named by position.
        /// </summary>
        public void BindReport(PageInfo pageInfo) {
            DataTable history = pageInfo.HistoryTable;
            DataTable values = new DataTable();
            XRTableRow header = new XRTableRow();
            XRTableRow row = new XRTableRow();

            for (int j = 0; j < history.Columns.Count; j++) {
                values.Columns.Add("c" + j, typeof(string));
                header.Cells.Add(new XRTableCell { Text = history.Columns[j].ColumnName });
                XRTableCell cell = new XRTableCell();
                cell.DataBindings.Add("Text", null, "c" + j);
                row.Cells.Add(cell);
            }

            foreach (DataRow historyRow in history.Rows)
                values.Rows.Add(historyRow.ItemArray.Select(x => (object)(x as CellInfo)?.Value).ToArray());

            xrTableHeader.Rows.Add(header);
            xrTableRows.Rows.Add(row);
            this.DataSource = values;
        }

        #region Component Designer generated code
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.ReportHeader = new ReportHeaderBand();
            this.PageHeader = new PageHeaderBand();
            this.Detail = new DetailBand();
            this.xrLblDeviceName = new XRLabel();
            this.xrLblDeviceDescriptor = new XRLabel();
            this.xrPageInfo1 = new XRPageInfo();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrLblGeneratedBy = new XRLabel();
            this.xrLblPageName = new XRLabel();
            this.xrLblGroupName = new XRLabel();
            this.xrTableHeader = new XRTable();
            this.xrTableRows = new XRTable();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.TopMargin.Controls.AddRange(new XRControl[] { this.xrLblDeviceName, this.xrLblDeviceDescriptor, this.xrPageInfo2 });
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Controls.AddRange(new XRControl[] { this.xrLblGeneratedBy, this.xrPageInfo1 });
            this.BottomMargin.Name = "BottomMargin";
            // 
            // ReportHeader
            // 
            this.xrLblPageName.Font = new Font("Helvetica Neue eText Pro Light", 33, FontStyle.Bold, GraphicsUnit.Pixel);
            this.xrLblGroupName.Font = new Font("Helvetica Neue eText Pro Light", 22, FontStyle.Bold, GraphicsUnit.Pixel);
            this.xrLblGroupName.BookmarkParent = this.xrLblPageName;
            this.ReportHeader.Controls.AddRange(new XRControl[] { this.xrLblPageName, this.xrLblGroupName });
            this.ReportHeader.Name = "ReportHeader";
            // 
            // PageHeader
            // 
            this.xrTableHeader.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableHeader.BackColor = Color.WhiteSmoke;
            this.PageHeader.Controls.Add(this.xrTableHeader);
            this.PageHeader.Name = "PageHeader";
            // 
            // Detail
            // 
            this.xrTableRows.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.Detail.Controls.Add(this.xrTableRows);
            this.Detail.Name = "Detail";
            // 
            // HistoryPageReport
            // 
            this.Bands.AddRange(new Band[] { this.TopMargin, this.ReportHeader, this.PageHeader, this.Detail, this.BottomMargin });
            this.Font = new Font("Helvetica Neue eText Pro Light", 11, FontStyle.Regular, GraphicsUnit.Pixel);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
