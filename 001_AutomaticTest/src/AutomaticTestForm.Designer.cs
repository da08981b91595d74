namespace AutomaticTest
{
    partial class AutomaticTestForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomaticTestForm));
            this.tableLayoutPanelMain = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBottom = new System.Windows.Forms.TableLayoutPanel();
            this.m_pButtons_Panel = new System.Windows.Forms.Panel();
            this.m_pStartButton = new CommonControls.ActiveButton();
            this.label3 = new System.Windows.Forms.Label();
            this.lblCurrentTest = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.tableLayoutPanelDiagrams = new System.Windows.Forms.TableLayoutPanel();
            this.atDataGridView1 = new AutomaticTest.ATDataGridView();
            this.atPolar1 = new AutomaticTest.ATPolar();
            this.atPolar2 = new AutomaticTest.ATPolar();
            this.atBarChart1 = new AutomaticTest.ATBarChart();
            this.tableLayoutPanelMain.SuspendLayout();
            this.tableLayoutPanelBottom.SuspendLayout();
            this.m_pButtons_Panel.SuspendLayout();
            this.tableLayoutPanelDiagrams.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelMain
            // 
            this.tableLayoutPanelMain.ColumnCount = 1;
            this.tableLayoutPanelMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelBottom, 0, 1);
            this.tableLayoutPanelMain.Controls.Add(this.tableLayoutPanelDiagrams, 0, 0);
            this.tableLayoutPanelMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelMain.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelMain.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelMain.Name = "tableLayoutPanelMain";
            this.tableLayoutPanelMain.RowCount = 2;
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 96.49111F));
            this.tableLayoutPanelMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 3.50889F));
            this.tableLayoutPanelMain.Size = new System.Drawing.Size(751, 329);
            this.tableLayoutPanelMain.TabIndex = 0;
            // 
            // tableLayoutPanelBottom
            // 
            this.tableLayoutPanelBottom.ColumnCount = 3;
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelBottom.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelBottom.Controls.Add(this.m_pButtons_Panel, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.label3, 2, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.lblCurrentTest, 0, 0);
            this.tableLayoutPanelBottom.Controls.Add(this.progressBar1, 1, 0);
            this.tableLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBottom.Location = new System.Drawing.Point(2, 317);
            this.tableLayoutPanelBottom.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelBottom.Name = "tableLayoutPanelBottom";
            this.tableLayoutPanelBottom.RowCount = 1;
            this.tableLayoutPanelBottom.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBottom.Size = new System.Drawing.Size(747, 10);
            this.tableLayoutPanelBottom.TabIndex = 0;
            // 
            // m_pButtons_Panel
            // 
            this.m_pButtons_Panel.AutoSize = true;
            this.m_pButtons_Panel.Controls.Add(this.m_pStartButton);
            this.m_pButtons_Panel.Location = new System.Drawing.Point(2, 2);
            this.m_pButtons_Panel.Margin = new System.Windows.Forms.Padding(2);
            this.m_pButtons_Panel.Name = "m_pButtons_Panel";
            this.m_pButtons_Panel.Size = new System.Drawing.Size(64, 7);
            this.m_pButtons_Panel.TabIndex = 0;
            // 
            // m_pStartButton
            // 
            this.m_pStartButton.ActiveButtonMode = CommonControls.eActiveButtonMode.FourState;
            this.m_pStartButton.AlwaysRender = true;
            this.m_pStartButton.BackColor = System.Drawing.SystemColors.Control;
            this.m_pStartButton.ButtonDownBitmap = null;
            this.m_pStartButton.ButtonInActiveBitmap = null;
            this.m_pStartButton.ButtonNotPressedBitmap = null;
            this.m_pStartButton.ButtonPressedBitmap = null;
            this.m_pStartButton.Caption = "Start Test";
            this.m_pStartButton.CaptionPosition = CommonControls.eCaptionPosition.ccpBellow;
            this.m_pStartButton.Checked = false;
            this.m_pStartButton.Cursor = System.Windows.Forms.Cursors.Default;
            this.m_pStartButton.DBIndex = 0;
            this.m_pStartButton.ErrorProvider = null;
            this.m_pStartButton.GenericImage = null;
            this.m_pStartButton.HasErrors = false;
            this.m_pStartButton.Location = new System.Drawing.Point(4, 2);
            this.m_pStartButton.Margin = new System.Windows.Forms.Padding(2);
            this.m_pStartButton.Name = "m_pStartButton";
            this.m_pStartButton.ShowCaption = true;
            this.m_pStartButton.Size = new System.Drawing.Size(60, 61);
            this.m_pStartButton.TabIndex = 0;
            this.m_pStartButton.TabStop = false;
            this.m_pStartButton.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(541, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(203, 10);
            this.label3.TabIndex = 1;
            this.label3.Text = "Device Voltage Module Present: ";
            // 
            // lblCurrentTest
            // 
            this.lblCurrentTest.AutoSize = true;
            this.lblCurrentTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCurrentTest.Location = new System.Drawing.Point(2, 0);
            this.lblCurrentTest.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblCurrentTest.Name = "lblCurrentTest";
            this.lblCurrentTest.Size = new System.Drawing.Size(12, 10);
            this.lblCurrentTest.TabIndex = 2;
            this.lblCurrentTest.Text = "1";
            // 
            // progressBar1
            // 
            this.progressBar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressBar1.ForeColor = System.Drawing.Color.LimeGreen;
            this.progressBar1.Location = new System.Drawing.Point(118, 2);
            this.progressBar1.Margin = new System.Windows.Forms.Padding(2);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(419, 6);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 3;
            // 
            // tableLayoutPanelDiagrams
            // 
            this.tableLayoutPanelDiagrams.ColumnCount = 2;
            this.tableLayoutPanelDiagrams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 78.34069F));
            this.tableLayoutPanelDiagrams.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 21.65931F));
            this.tableLayoutPanelDiagrams.Controls.Add(this.atDataGridView1, 0, 0);
            this.tableLayoutPanelDiagrams.Controls.Add(this.atPolar1, 1, 0);
            this.tableLayoutPanelDiagrams.Controls.Add(this.atPolar2, 1, 0);
            this.tableLayoutPanelDiagrams.Controls.Add(this.atBarChart1, 1, 0);
            this.tableLayoutPanelDiagrams.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelDiagrams.Location = new System.Drawing.Point(2, 2);
            this.tableLayoutPanelDiagrams.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanelDiagrams.Name = "tableLayoutPanelDiagrams";
            this.tableLayoutPanelDiagrams.RowCount = 1;
            this.tableLayoutPanelDiagrams.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelDiagrams.Size = new System.Drawing.Size(747, 311);
            this.tableLayoutPanelDiagrams.TabIndex = 2;
            // 
            // atDataGridView1
            // 
            this.atDataGridView1.AutomaticTestList = ((System.Collections.ArrayList)(resources.GetObject("atDataGridView1.AutomaticTestList")));
            this.atDataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.atDataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.atDataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atDataGridView1.GridColor = System.Drawing.Color.White;
            this.atDataGridView1.Location = new System.Drawing.Point(2, 2);
            this.atDataGridView1.Margin = new System.Windows.Forms.Padding(2);
            this.atDataGridView1.Name = "atDataGridView1";
            this.atDataGridView1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.atDataGridView1.TableTypeName = "";
            this.atDataGridView1.TestUnknowns = true;
            this.atDataGridView1.Size = new System.Drawing.Size(575, 307);
            this.atDataGridView1.TabIndex = 0;
            this.atDataGridView1.OnDataGridCellMouseClick += new AutomaticTest.DelegateDataGridCellMouseClick(this.atDataGridView1_DataGridCellMouseClick);
            this.atDataGridView1.OnDataGridCellMouseEnter += new AutomaticTest.DelegateDataGridCellMouseEnter(this.atDataGridView1_DataGridCellMouseEnter);
            this.atDataGridView1.MouseLeave += new System.EventHandler(this.atDataGridView1_MouseLeave);
            // 
            // atPolar1
            // 
            this.atPolar1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atPolar1.Location = new System.Drawing.Point(582, 2);
            this.atPolar1.Margin = new System.Windows.Forms.Padding(2);
            this.atPolar1.MaxScale = 2;
            this.atPolar1.Name = "atPolar1";
            this.atPolar1.Size = new System.Drawing.Size(163, 128);
            this.atPolar1.TabIndex = 2;
            this.atPolar1.Test = null;
            // 
            // atPolar2
            // 
            this.atPolar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atPolar2.Location = new System.Drawing.Point(582, 134);
            this.atPolar2.Margin = new System.Windows.Forms.Padding(2);
            this.atPolar2.MaxScale = 2;
            this.atPolar2.Name = "atPolar2";
            this.atPolar2.Size = new System.Drawing.Size(163, 175);
            this.atPolar2.TabIndex = 3;
            this.atPolar2.Test = null;
            this.atPolar2.Type = AutomaticTest.ePhasorType.Voltage;
            // 
            // atBarChart1
            // 
            this.atBarChart1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.atBarChart1.Location = new System.Drawing.Point(582, 2);
            this.atBarChart1.Margin = new System.Windows.Forms.Padding(2);
            this.atBarChart1.MaxCurrentScale = 1;
            this.atBarChart1.MaxVoltageScale = 1;
            this.atBarChart1.Name = "atBarChart1";
            this.atBarChart1.Size = new System.Drawing.Size(163, 307);
            this.atBarChart1.TabIndex = 4;
            this.atBarChart1.Test = null;
            this.atBarChart1.Visible = false;
            // 
            // AutomaticTestForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelMain);
            this.Name = "AutomaticTestForm";
            this.Size = new System.Drawing.Size(751, 329);
            this.tableLayoutPanelMain.ResumeLayout(false);
            this.tableLayoutPanelBottom.ResumeLayout(false);
            this.tableLayoutPanelBottom.PerformLayout();
            this.m_pButtons_Panel.ResumeLayout(false);
            this.tableLayoutPanelDiagrams.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBottom;
        private System.Windows.Forms.Panel m_pButtons_Panel;
        private CommonControls.ActiveButton m_pStartButton;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelDiagrams;
        private ATDataGridView atDataGridView1;
        private ATPolar atPolar1;
        private ATPolar atPolar2;
        private ATBarChart atBarChart1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblCurrentTest;
        private System.Windows.Forms.ProgressBar progressBar1;

    }
}
