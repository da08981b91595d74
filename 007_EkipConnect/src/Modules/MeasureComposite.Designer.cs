namespace EkipConnect.Modules
{
    partial class MeasureComposite
    {
        /// <summary> 
        /// Obbligatoria variabile di progettazione.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ture se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.minValueControl = new MeasureValueControl();
            this.maxValueControl = new MeasureValueControl();
            this.measuresGrid = new MeasureGridControl();
            this.measuresBarChart = new MeasureBarControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutBarChartGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutBarChart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMinMaxGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutResetButton = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBarChartGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBarChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMinMaxGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResetButton)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Appearance.Control.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.layoutControl1.Appearance.Control.Options.UseFont = true;
            this.layoutControl1.Controls.Add(this.minValueControl);
            this.layoutControl1.Controls.Add(this.maxValueControl);
            this.layoutControl1.Controls.Add(this.measuresGrid);
            this.layoutControl1.Controls.Add(this.measuresBarChart);
            this.layoutControl1.Controls.Add(this.btnReset);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(0, 249, 603, 234);
            this.layoutControl1.Root = this.layoutGroupRoot;
            this.layoutControl1.Size = new System.Drawing.Size(728, 455);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // minValueControl
            // 
            this.minValueControl.BottomText = "labelControl3";
            this.minValueControl.BottomVisible = false;
            this.minValueControl.Location = new System.Drawing.Point(366, 225);
            this.minValueControl.Name = "minValueControl";
            this.minValueControl.Size = new System.Drawing.Size(350, 108);
            this.minValueControl.TabIndex = 21;
            this.minValueControl.ValueText = "0 A";
            // 
            // maxValueControl
            // 
            this.maxValueControl.BottomText = "labelControl3";
            this.maxValueControl.BottomVisible = false;
            this.maxValueControl.Location = new System.Drawing.Point(366, 30);
            this.maxValueControl.Name = "maxValueControl";
            this.maxValueControl.Size = new System.Drawing.Size(350, 108);
            this.maxValueControl.TabIndex = 20;
            this.maxValueControl.ValueText = "10 A";
            // 
            // measuresGrid
            // 
            this.measuresGrid.DataSource = null;
            this.measuresGrid.Location = new System.Drawing.Point(12, 338);
            this.measuresGrid.Name = "measuresGrid";
            this.measuresGrid.Size = new System.Drawing.Size(350, 105);
            this.measuresGrid.TabIndex = 19;
            // 
            // measuresBarChart
            // 
            this.measuresBarChart.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.measuresBarChart.Appearance.Options.UseBackColor = true;
            this.measuresBarChart.DataSource = null;
            this.measuresBarChart.Location = new System.Drawing.Point(12, 30);
            this.measuresBarChart.Name = "measuresBarChart";
            this.measuresBarChart.Rotated = false;
            this.measuresBarChart.Size = new System.Drawing.Size(350, 304);
            this.measuresBarChart.TabIndex = 18;
            this.measuresBarChart.Unit = "";
            // 
            // btnReset
            // 
            this.btnReset.Appearance.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 9F);
            this.btnReset.Appearance.Options.UseFont = true;
            this.btnReset.Location = new System.Drawing.Point(491, 409);
            this.btnReset.MaximumSize = new System.Drawing.Size(100, 27);
            this.btnReset.MinimumSize = new System.Drawing.Size(100, 27);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(100, 27);
            this.btnReset.StyleController = this.layoutControl1;
            this.btnReset.TabIndex = 17;
            this.btnReset.Text = EkipConnect.Resources.Localization.SharedLocals.Reset;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // layoutGroupRoot
            // 
            this.layoutGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupRoot.GroupBordersVisible = false;
            this.layoutGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutBarChartGroup,
            this.layoutMinMaxGroup});
            this.layoutGroupRoot.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutGroupRoot.Name = "Root";
            this.layoutGroupRoot.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = BARCHART_WIDTH_PERCENT},
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = BARCHART_WIDTH_PERCENT}});
            this.layoutGroupRoot.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = 100, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.layoutGroupRoot.Size = new System.Drawing.Size(728, 455);
            this.layoutGroupRoot.TextVisible = false;
            // 
            // layoutBarChartGroup
            // 
            this.layoutBarChartGroup.GroupBordersVisible = false;
            this.layoutBarChartGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutBarChart,
            this.layoutGrid});
            this.layoutBarChartGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutBarChartGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutBarChartGroup.Name = "layoutBarChartGroup";
            this.layoutBarChartGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100 }});
            this.layoutBarChartGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = BARCHART_HEIGHT_PERCENT, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 25, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.layoutBarChartGroup.Size = new System.Drawing.Size(354, 435);
            // 
            // layoutBarChart
            // 
            this.layoutBarChart.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layoutBarChart.AppearanceItemCaption.Options.UseFont = true;
            this.layoutBarChart.Control = this.measuresBarChart;
            this.layoutBarChart.Location = new System.Drawing.Point(0, 0);
            this.layoutBarChart.MinSize = new System.Drawing.Size(1, 1);
            this.layoutBarChart.Name = "layoutBarChart";
            this.layoutBarChart.Size = new System.Drawing.Size(354, 326);
            this.layoutBarChart.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutBarChart.Text = "Bar chart title";
            this.layoutBarChart.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutBarChart.TextSize = new System.Drawing.Size(85, 15);
            // 
            // layoutGrid
            // 
            this.layoutGrid.Control = this.measuresGrid;
            this.layoutGrid.Location = new System.Drawing.Point(0, 326);
            this.layoutGrid.MinSize = new System.Drawing.Size(1, 1);
            this.layoutGrid.Name = "layoutGrid";
            this.layoutGrid.OptionsTableLayoutItem.RowIndex = 1;
            this.layoutGrid.Size = new System.Drawing.Size(354, 109);
            this.layoutGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutGrid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutGrid.TextVisible = false;
            // 
            // layoutMinMaxGroup
            // 
            this.layoutMinMaxGroup.GroupBordersVisible = false;
            this.layoutMinMaxGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutMax,
            this.layoutMin,
            this.layoutResetButton});
            this.layoutMinMaxGroup.LayoutMode = DevExpress.XtraLayout.Utils.LayoutMode.Table;
            this.layoutMinMaxGroup.Location = new System.Drawing.Point(354, 0);
            this.layoutMinMaxGroup.Name = "layoutMinMaxGroup";
            this.layoutMinMaxGroup.OptionsTableLayoutGroup.ColumnDefinitions.AddRange(new DevExpress.XtraLayout.ColumnDefinition[] {
            new DevExpress.XtraLayout.ColumnDefinition() { SizeType = System.Windows.Forms.SizeType.Percent, Width = 100 }});
            this.layoutMinMaxGroup.OptionsTableLayoutGroup.RowDefinitions.AddRange(new DevExpress.XtraLayout.RowDefinition[] {
            new DevExpress.XtraLayout.RowDefinition() { Height = TEXT_HEIGHT_PERCENT, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = SPACE_HEIGHT_PERCENT, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = TEXT_HEIGHT_PERCENT, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = SPACE_HEIGHT_PERCENT, SizeType = System.Windows.Forms.SizeType.Percent},
            new DevExpress.XtraLayout.RowDefinition() { Height = 10, SizeType = System.Windows.Forms.SizeType.Percent}});
            this.layoutMinMaxGroup.OptionsTableLayoutItem.ColumnIndex = 1;
            this.layoutMinMaxGroup.Size = new System.Drawing.Size(354, 435);
            // 
            // layoutMax
            // 
            this.layoutMax.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layoutMax.AppearanceItemCaption.Options.UseFont = true;
            this.layoutMax.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutMax.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutMax.Control = this.maxValueControl;
            this.layoutMax.Location = new System.Drawing.Point(0, 0);
            this.layoutMax.MinSize = new System.Drawing.Size(1, 1);
            this.layoutMax.Name = "layoutMax";
            this.layoutMax.Size = new System.Drawing.Size(354, 130);
            this.layoutMax.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMax.Text = "Max value title";
            this.layoutMax.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMax.TextSize = new System.Drawing.Size(85, 15);
            // 
            // layoutMin
            // 
            this.layoutMin.AppearanceItemCaption.Font = new System.Drawing.Font("Helvetica Neue eText Pro Light", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.layoutMin.AppearanceItemCaption.Options.UseFont = true;
            this.layoutMin.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutMin.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutMin.Control = this.minValueControl;
            this.layoutMin.Location = new System.Drawing.Point(0, 195);
            this.layoutMin.MinSize = new System.Drawing.Size(1, 1);
            this.layoutMin.Name = "layoutMin";
            this.layoutMin.OptionsTableLayoutItem.RowIndex = 2;
            this.layoutMin.Size = new System.Drawing.Size(354, 130);
            this.layoutMin.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutMin.Text = "Min value title";
            this.layoutMin.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutMin.TextSize = new System.Drawing.Size(85, 15);
            // 
            // layoutResetButton
            // 
            this.layoutResetButton.Control = this.btnReset;
            this.layoutResetButton.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutResetButton.FillControlToClientArea = false;
            this.layoutResetButton.Location = new System.Drawing.Point(0, 390);
            this.layoutResetButton.MinSize = new System.Drawing.Size(1, 1);
            this.layoutResetButton.Name = "layoutResetValues";
            this.layoutResetButton.OptionsTableLayoutItem.RowIndex = 4;
            this.layoutResetButton.Size = new System.Drawing.Size(354, 45);
            this.layoutResetButton.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutResetButton.TextSize = new System.Drawing.Size(0, 0);
            this.layoutResetButton.TextVisible = false;
            // 
            // MeasureComposite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "MeasureComposite";
            this.Size = new System.Drawing.Size(728, 455);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBarChartGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutBarChart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMinMaxGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutResetButton)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRoot;
        private DevExpress.XtraLayout.LayoutControlItem layoutBarChart;
        private DevExpress.XtraLayout.LayoutControlItem layoutGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutResetButton;
        private DevExpress.XtraLayout.LayoutControlGroup layoutMinMaxGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutMax;
        private DevExpress.XtraLayout.LayoutControlItem layoutMin;
        protected DevExpress.XtraLayout.LayoutControl layoutControl1;
        private MeasureValueControl minValueControl;
        private MeasureValueControl maxValueControl;
        private MeasureGridControl measuresGrid;
        private MeasureBarControl measuresBarChart;
        private DevExpress.XtraLayout.LayoutControlGroup layoutBarChartGroup;
    }
}
