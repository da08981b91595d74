namespace Reporting
{
    public partial class FormTestReport : System.Windows.Forms.UserControl
    {
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private TestReportFilter testReportFilter1;
        private TestReportViewer testReportViewer1;
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    if (components != null) components.Dispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.testReportFilter1 = new TestReportFilter();
            this.testReportViewer1 = new TestReportViewer();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.testReportFilter1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.testReportViewer1, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(584, 385);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // testReportFilter1
            // 
            this.testReportFilter1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testReportFilter1.Location = new System.Drawing.Point(3, 3);
            this.testReportFilter1.Name = "testReportFilter1";
            this.testReportFilter1.Size = new System.Drawing.Size(578, 71);
            this.testReportFilter1.TabIndex = 0;
            this.testReportFilter1.XmlFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect\\Database\\TestData.xml";
            this.testReportFilter1.FilterChanged += new DelegateFilterChanged(this.testReportFilter1_FilterChanged);
            // 
            // testReportViewer1
            // 
            this.testReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.testReportViewer1.FilterExpression = null;
            this.testReportViewer1.Location = new System.Drawing.Point(3, 80);
            this.testReportViewer1.Name = "testReportViewer1";
            this.testReportViewer1.Size = new System.Drawing.Size(578, 302);
            this.testReportViewer1.TabIndex = 1;
            this.testReportViewer1.XmlFileName = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + "\\DRAVEVIO\\EkipConnect\\Database\\TestData.xml";
            this.testReportViewer1.OpenTestData += new System.EventHandler(this.testReportViewer1_OpenTestData);
            this.testReportViewer1.ClearTestData += new System.EventHandler(this.testReportViewer1_ClearTestData);
            this.testReportViewer1.MainReportShown += new System.EventHandler(this.testReportViewer1_MainReportShown);
            this.testReportViewer1.DetailReportShown += new System.EventHandler(this.testReportViewer1_DetailReportShown);
            // 
            // FormTestReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(584, 385);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FormTestReport";
            this.Text = "Form1";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
