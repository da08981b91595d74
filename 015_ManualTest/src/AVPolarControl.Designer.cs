namespace ManualTest
{
    using CommonControls;
    using DevExpress.XtraCharts;
    using DevExpressExtras;
    using System.Drawing;
    using System.Windows.Forms;

    partial class AVPolarControl
    {
        /// <summary>
        /// Title bar with the zoom buttons above a phasor chart whose polar diagram setData fills.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel2 = new TableLayoutPanel();
            this.label1 = new Label();
            this.button_ZoomIn = new ZoomButton();
            this.button_ZoomOut = new ZoomButton();
            this.button_ZoomSet = new ZoomButton();
            this.pictureBox1 = new PictureBox();
            this.label2 = new Label();
            this.panel1 = new Panel();
            this.chartControl1 = new PhasorControl();
            this.label3 = new Label();
            PolarDiagram polarDiagram1 = new PolarDiagram();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 3);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 21F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 1F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 4F));
            this.tableLayoutPanel1.TabIndex = 0;
            this.tableLayoutPanel1.MouseClick += new MouseEventHandler(this.general_MouseClick);
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            this.tableLayoutPanel2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 18F));
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_ZoomIn, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_ZoomOut, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.button_ZoomSet, 3, 0);
            this.tableLayoutPanel2.Controls.Add(this.pictureBox1, 4, 0);
            this.tableLayoutPanel2.Dock = DockStyle.Fill;
            this.tableLayoutPanel2.Margin = new Padding(3, 0, 3, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel2.TabIndex = 0;
            this.tableLayoutPanel2.MouseClick += new MouseEventHandler(this.general_MouseClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Black;
            this.label1.Dock = DockStyle.Left;
            this.label1.Font = new Font("Arial", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = Color.White;
            this.label1.Margin = new Padding(0);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "AV POLAR";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.label1.MouseClick += new MouseEventHandler(this.general_MouseClick);
            // 
            // button_ZoomIn
            // 
            this.button_ZoomIn.Dock = DockStyle.Fill;
            this.button_ZoomIn.Margin = new Padding(1);
            this.button_ZoomIn.Name = "button_ZoomIn";
            this.button_ZoomIn.TabIndex = 1;
            this.button_ZoomIn.Text = "+";
            this.button_ZoomIn.Click += new System.EventHandler(this.button_ZoomIn_Click);
            // 
            // button_ZoomOut
            // 
            this.button_ZoomOut.Dock = DockStyle.Fill;
            this.button_ZoomOut.Margin = new Padding(1);
            this.button_ZoomOut.Name = "button_ZoomOut";
            this.button_ZoomOut.TabIndex = 2;
            this.button_ZoomOut.Text = "-";
            this.button_ZoomOut.Click += new System.EventHandler(this.button_ZoomOut_Click);
            // 
            // button_ZoomSet
            // 
            this.button_ZoomSet.Dock = DockStyle.Fill;
            this.button_ZoomSet.Margin = new Padding(1);
            this.button_ZoomSet.Name = "button_ZoomSet";
            this.button_ZoomSet.TabIndex = 3;
            this.button_ZoomSet.Text = "o";
            this.button_ZoomSet.Click += new System.EventHandler(this.button_ZoomSet_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.pictureBox1.Image = Images.GetImage("freccia bianca2.jpg");
            this.pictureBox1.Margin = new Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // label2
            // 
            this.label2.BackColor = Color.White;
            this.label2.Dock = DockStyle.Fill;
            this.label2.Name = "label2";
            this.label2.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chartControl1);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 2;
            // 
            // chartControl1
            // 
            this.chartControl1.AllowDrag = true;
            this.chartControl1.AppearanceName = "Dark";
            this.chartControl1.BackColor = Color.Black;
            this.chartControl1.BorderOptions.Visible = false;
            this.chartControl1.Diagram = polarDiagram1;
            this.chartControl1.Dock = DockStyle.Fill;
            this.chartControl1.Legend.Visible = false;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.TabIndex = 0;
            this.chartControl1.MouseDown += new MouseEventHandler(this.chartControl1_MouseDown);
            this.chartControl1.MouseEnter += new System.EventHandler(this.chartControl1_MouseEnter);
            this.chartControl1.MouseMove += new MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseUp += new MouseEventHandler(this.chartControl1_MouseUp);
            this.chartControl1.MouseWheel += new MouseEventHandler(this.chartControl1_MouseWheel);
            this.chartControl1.ObjectHotTracked += new HotTrackEventHandler(this.chartControl1_ObjectHotTracked);
            // 
            // label3
            // 
            this.label3.Dock = DockStyle.Fill;
            this.label3.Name = "label3";
            this.label3.TabIndex = 3;
            this.label3.MouseClick += new MouseEventHandler(this.general_MouseClick);
            // 
            // AVPolarControl
            // 
            this.BackColor = Color.Black;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new Padding(5);
            this.Name = "AVPolarControl";
            this.Size = new Size(306, 306);
            this.Resize += new System.EventHandler(this.AVPolarControl_Resize);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
