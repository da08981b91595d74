namespace Reporting
{
	using System.Drawing;
	using System.Windows.Forms;
	using Microsoft.Reporting.WinForms;

	public partial class TestReportViewer
	{
		/// <summary>
		/// Title bar, tool bar (open, save, clear, PDF, note, back, refresh; note and back start
		/// disabled, for the detail report only) and the report viewer. The phasor chart is kept
		/// hidden below it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.tableLayoutPanel2 = new TableLayoutPanel();
			this.label1 = new Label();
			this.pictureBox1 = new PictureBox();
			this.label2 = new Label();
			this.label3 = new Label();
			this.toolStrip1 = new ToolStrip();
			this.btnOpenTestData = new ToolStripButton();
			this.btnSaveTestData = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.btnClearTestData = new ToolStripButton();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.btnPdfExport = new ToolStripButton();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.btnUpdateNote = new ToolStripButton();
			this.btnBack = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.btnRefresh = new ToolStripButton();
			this.reportViewer1 = new ReportViewer();
			this.chartControl1 = new DevExpressExtras.PhasorControl();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.toolStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.toolStrip1, 0, 2);
			this.tableLayoutPanel1.Controls.Add(this.reportViewer1, 0, 3);
			this.tableLayoutPanel1.Controls.Add(this.chartControl1, 0, 4);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.tableLayoutPanel1.Margin = new Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 5;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.AutoSize));
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = Color.Black;
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
			this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.label3, 1, 0);
			this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 2, 0);
			this.tableLayoutPanel2.Dock = DockStyle.Fill;
			this.tableLayoutPanel2.Margin = new Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel2.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Dock = DockStyle.Left;
			this.label1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = Color.White;
			this.label1.Name = "label1";
			this.label1.TabIndex = 0;
			this.label1.Text = "TEST REPORT";
			this.label1.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Dock = DockStyle.Fill;
			this.label3.Name = "label3";
			this.label3.TabIndex = 1;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Margin = new Padding(0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(16, 16);
			this.pictureBox1.TabIndex = 2;
			this.pictureBox1.TabStop = false;
			// 
			// label2
			// 
			this.label2.BackColor = Color.Black;
			this.label2.Dock = DockStyle.Fill;
			this.label2.Name = "label2";
			this.label2.TabIndex = 1;
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
			this.btnOpenTestData, this.btnSaveTestData, this.toolStripSeparator1, this.btnClearTestData, this.toolStripSeparator2,
			this.btnPdfExport, this.toolStripSeparator3, this.btnUpdateNote, this.btnBack, this.toolStripSeparator4, this.btnRefresh});
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.TabIndex = 2;
			// 
			// toolstrip buttons
			// 
			this.btnOpenTestData.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnOpenTestData.Name = "btnOpenTestData";
			this.btnOpenTestData.Text = "Open";
			this.btnOpenTestData.Click += new System.EventHandler(this.btnOpenTestData_Click);
			this.btnSaveTestData.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnSaveTestData.Name = "btnSaveTestData";
			this.btnSaveTestData.Text = "Save";
			this.btnSaveTestData.Click += new System.EventHandler(this.btnSaveTestData_Click);
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.btnClearTestData.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnClearTestData.Name = "btnClearTestData";
			this.btnClearTestData.Text = "Clear";
			this.btnClearTestData.Click += new System.EventHandler(this.btnClearTestData_Click);
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.btnPdfExport.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnPdfExport.Name = "btnPdfExport";
			this.btnPdfExport.Text = "PDF";
			this.btnPdfExport.Click += new System.EventHandler(this.btnPdfExport_Click);
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.btnUpdateNote.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnUpdateNote.Enabled = false;
			this.btnUpdateNote.Name = "btnUpdateNote";
			this.btnUpdateNote.Text = "Note";
			this.btnUpdateNote.Click += new System.EventHandler(this.btnUpdateNote_Click);
			this.btnBack.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnBack.Enabled = false;
			this.btnBack.Name = "btnBack";
			this.btnBack.Text = "Back";
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.btnRefresh.DisplayStyle = ToolStripItemDisplayStyle.Text;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.Text = "Refresh";
			this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
			// 
			// reportViewer1
			// 
			this.reportViewer1.Dock = DockStyle.Fill;
			this.reportViewer1.Name = "reportViewer1";
			this.reportViewer1.TabIndex = 3;
			this.reportViewer1.BookmarkNavigation += new BookmarkNavigationEventHandler(this.reportViewer1_BookmarkNavigation);
			this.reportViewer1.DocumentMapNavigation += new DocumentMapNavigationEventHandler(this.reportViewer1_DocumentMapNavigation);
			this.reportViewer1.Drillthrough += new DrillthroughEventHandler(this.reportViewer1_Drillthrough);
			this.reportViewer1.RenderingComplete += new RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
			// 
			// chartControl1
			// 
			this.chartControl1.Name = "chartControl1";
			this.chartControl1.Size = new Size(200, 200);
			this.chartControl1.TabIndex = 4;
			this.chartControl1.Visible = false;
			// 
			// TestReportViewer
			// 
			this.BackColor = Color.White;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Name = "TestReportViewer";
			this.Size = new Size(578, 302);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
