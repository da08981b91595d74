namespace EkipConnect.Modules.M4M
{
    partial class HarmonicsSummary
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
            DevExpress.XtraLayout.ColumnDefinition columnDefinition1 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.ColumnDefinition columnDefinition2 = new DevExpress.XtraLayout.ColumnDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition1 = new DevExpress.XtraLayout.RowDefinition();
            DevExpress.XtraLayout.RowDefinition rowDefinition2 = new DevExpress.XtraLayout.RowDefinition();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.Harmonics1 = new HarmonicsControl();
            this.Harmonics4 = new HarmonicsControl();
            this.Harmonics3 = new HarmonicsControl();
            this.Harmonics2 = new HarmonicsControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemChart2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChart3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChart1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChart4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart4)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.Harmonics1);
            this.layoutControl1.Controls.Add(this.Harmonics4);
            this.layoutControl1.Controls.Add(this.Harmonics3);
            this.layoutControl1.Controls.Add(this.Harmonics2);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(670, 111, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(623, 404);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // Harmonics1
            // 
            this.Harmonics1.Caption = "Title";
            this.Harmonics1.DataSource = null;
            this.Harmonics1.Location = new System.Drawing.Point(2, 2);
            this.Harmonics1.Name = "Harmonics1";
            this.Harmonics1.Size = new System.Drawing.Size(303, 194);
            this.Harmonics1.TabIndex = 18;
            // 
            // Harmonics4
            // 
            this.Harmonics4.Caption = "Title";
            this.Harmonics4.DataSource = null;
            this.Harmonics4.Location = new System.Drawing.Point(317, 208);
            this.Harmonics4.Name = "Harmonics4";
            this.Harmonics4.Size = new System.Drawing.Size(304, 194);
            this.Harmonics4.TabIndex = 17;
            // 
            // Harmonics3
            // 
            this.Harmonics3.Caption = "Title";
            this.Harmonics3.DataSource = null;
            this.Harmonics3.Location = new System.Drawing.Point(2, 208);
            this.Harmonics3.Name = "Harmonics3";
            this.Harmonics3.Size = new System.Drawing.Size(303, 194);
            this.Harmonics3.TabIndex = 16;
            // 
            // Harmonics2
            // 
            this.Harmonics2.Caption = "Title";
            this.Harmonics2.DataSource = null;
            this.Harmonics2.Location = new System.Drawing.Point(317, 2);
            this.Harmonics2.Name = "Harmonics2";
            this.Harmonics2.Size = new System.Drawing.Size(304, 194);
            this.Harmonics2.TabIndex = 15;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemChart2,
            this.layoutItemChart3,
            this.layoutItemChart1,
            this.layoutItemChart4});
            this.Root.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.Root.Name = "Root";
            columnDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition1.Width = 50D;
            columnDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            columnDefinition2.Width = 50D;
            this.Root.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            columnDefinition1,
            columnDefinition2});
            rowDefinition1.Height = 50D;
            rowDefinition1.SizeType = System.Windows.Forms.SizeType.Percent;
            rowDefinition2.Height = 50D;
            rowDefinition2.SizeType = System.Windows.Forms.SizeType.Percent;
            this.Root.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            rowDefinition1,
            rowDefinition2});
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(623, 404);
            this.Root.TextVisible = false;
            // 
            // layoutItemChart2
            // 
            this.layoutItemChart2.Control = this.Harmonics2;
            this.layoutItemChart2.Location = new System.Drawing.Point(311, 0);
            this.layoutItemChart2.Name = "layoutItemChart2";
            this.layoutItemChart2.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutItemChart2.Size = new System.Drawing.Size(312, 202);
            this.layoutItemChart2.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 0, 0, 4);
            this.layoutItemChart2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemChart2.TextVisible = false;
            // 
            // layoutItemChart3
            // 
            this.layoutItemChart3.Control = this.Harmonics3;
            this.layoutItemChart3.Location = new System.Drawing.Point(0, 202);
            this.layoutItemChart3.Name = "layoutItemChart3";
            this.layoutItemChart3.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItemChart3.Size = new System.Drawing.Size(311, 202);
            this.layoutItemChart3.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 4, 4, 0);
            this.layoutItemChart3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemChart3.TextVisible = false;
            // 
            // layoutItemChart1
            // 
            this.layoutItemChart1.Control = this.Harmonics1;
            this.layoutItemChart1.Location = new System.Drawing.Point(0, 0);
            this.layoutItemChart1.Name = "layoutItemChart1";
            this.layoutItemChart1.Size = new System.Drawing.Size(311, 202);
            this.layoutItemChart1.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 4, 0, 4);
            this.layoutItemChart1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemChart1.TextVisible = false;
            // 
            // layoutItemChart4
            // 
            this.layoutItemChart4.Control = this.Harmonics4;
            this.layoutItemChart4.Location = new System.Drawing.Point(311, 202);
            this.layoutItemChart4.Name = "layoutItemChart4";
            this.layoutItemChart4.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutItemChart4.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutItemChart4.Size = new System.Drawing.Size(312, 202);
            this.layoutItemChart4.Spacing = new DevExpress.XtraLayout.Utils.Padding(4, 0, 4, 0);
            this.layoutItemChart4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemChart4.TextVisible = false;
            // 
            // HarmonicsSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HarmonicsSummary";
            this.Size = new System.Drawing.Size(623, 404);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChart4)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChart2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChart3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChart1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChart4;
        private HarmonicsControl Harmonics2;
        private HarmonicsControl Harmonics1;
        private HarmonicsControl Harmonics4;
        private HarmonicsControl Harmonics3;
    }
}
