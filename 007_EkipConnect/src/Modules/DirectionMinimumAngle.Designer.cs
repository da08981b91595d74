namespace EkipConnect.Modules
{
    partial class DirectionMinimumAngle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DirectionMinimumAngle));
            DevExpress.XtraCharts.PolarDiagram polarDiagram1 = new DevExpress.XtraCharts.PolarDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.RadarPointSeriesLabel radarPointSeriesLabel1 = new DevExpress.XtraCharts.RadarPointSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint(30D, new object[] { ((object)(5D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint(30D, new object[] { ((object)(100D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint(330D, new object[] { ((object)(100D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint5 = new DevExpress.XtraCharts.SeriesPoint(330D, new object[] { ((object)(5D)) });
            DevExpress.XtraCharts.PolarAreaSeriesView polarAreaSeriesView1 = new DevExpress.XtraCharts.PolarAreaSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint6 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint7 = new DevExpress.XtraCharts.SeriesPoint(150D, new object[] { ((object)(5D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint8 = new DevExpress.XtraCharts.SeriesPoint(150D, new object[] { ((object)(100D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint9 = new DevExpress.XtraCharts.SeriesPoint(210D, new object[] { ((object)(100D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint10 = new DevExpress.XtraCharts.SeriesPoint(210D, new object[] { ((object)(5D)) });
            DevExpress.XtraCharts.PolarAreaSeriesView polarAreaSeriesView2 = new DevExpress.XtraCharts.PolarAreaSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint11 = new DevExpress.XtraCharts.SeriesPoint(90D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint12 = new DevExpress.XtraCharts.SeriesPoint(90D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint13 = new DevExpress.XtraCharts.SeriesPoint(270D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView1 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series4 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint14 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint15 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint16 = new DevExpress.XtraCharts.SeriesPoint(180D, new object[] { ((object)(6D)) });
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView2 = new DevExpress.XtraCharts.PolarLineSeriesView();
            DevExpress.XtraCharts.Series series5 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint17 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] { ((object)(0D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint18 = new DevExpress.XtraCharts.SeriesPoint(50D, new object[] { ((object)(5D)) });
            DevExpress.XtraCharts.SeriesPoint seriesPoint19 = new DevExpress.XtraCharts.SeriesPoint(50D, new object[] { ((object)(10D)) });
            DevExpress.XtraCharts.PolarLineSeriesView polarLineSeriesView3 = new DevExpress.XtraCharts.PolarLineSeriesView();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView3)).BeginInit();
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "arrow.png");
            // 
            // chartControl1
            // 
            this.chartControl1.BackColor = System.Drawing.Color.Transparent;
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            polarDiagram1.AxisX.GridLines.Visible = false;
            polarDiagram1.AxisX.Label.Visible = false;
            polarDiagram1.AxisX.WholeRange.AutoSideMargins = false;
            polarDiagram1.AxisX.WholeRange.SideMarginsValue = 0D;
            polarDiagram1.AxisY.GridLines.Visible = false;
            polarDiagram1.AxisY.Visible = false;
            polarDiagram1.AxisY.VisualRange.Auto = false;
            polarDiagram1.AxisY.VisualRange.AutoSideMargins = false;
            polarDiagram1.AxisY.VisualRange.MaxValueSerializable = "5";
            polarDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            polarDiagram1.AxisY.VisualRange.SideMarginsValue = 0D;
            polarDiagram1.AxisY.WholeRange.Auto = false;
            polarDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            polarDiagram1.AxisY.WholeRange.MaxValueSerializable = "100";
            polarDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            polarDiagram1.AxisY.WholeRange.SideMarginsValue = 0D;
            this.chartControl1.Diagram = polarDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Margin = new System.Windows.Forms.Padding(2);
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.RuntimeHitTesting = true;
            series1.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            radarPointSeriesLabel1.BackColor = System.Drawing.Color.Transparent;
            radarPointSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            radarPointSeriesLabel1.Font = new System.Drawing.Font("Segoe UI", 10F);
            radarPointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
            series1.Label = radarPointSeriesLabel1;
            series1.LabelsVisibility = DevExpress.Utils.DefaultBoolean.True;
            series1.Name = "Series 1";
            series1.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2,
            seriesPoint3,
            seriesPoint4,
            seriesPoint5});
            polarAreaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            polarAreaSeriesView1.MarkerOptions.BorderVisible = false;
            polarAreaSeriesView1.MarkerOptions.Color = System.Drawing.Color.Transparent;
            polarAreaSeriesView1.MarkerOptions.Size = 18;
            polarAreaSeriesView1.Transparency = ((byte)(0));
            series1.View = polarAreaSeriesView1;
            series2.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series2.Name = "Series 2";
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint6,
            seriesPoint7,
            seriesPoint8,
            seriesPoint9,
            seriesPoint10});
            polarAreaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            polarAreaSeriesView2.MarkerOptions.BorderVisible = false;
            polarAreaSeriesView2.MarkerOptions.Color = System.Drawing.Color.Transparent;
            polarAreaSeriesView2.MarkerOptions.Size = 18;
            series2.View = polarAreaSeriesView2;
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series3.Name = "Series 3";
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint11,
            seriesPoint12,
            seriesPoint13});
            polarLineSeriesView1.Color = System.Drawing.Color.Black;
            polarLineSeriesView1.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;
            polarLineSeriesView1.LineMarkerOptions.Size = 14;
            polarLineSeriesView1.LineStyle.Thickness = 1;
            polarLineSeriesView1.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series3.View = polarLineSeriesView1;
            series4.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series4.Name = "Series 4";
            series4.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint14,
            seriesPoint15,
            seriesPoint16});
            polarLineSeriesView2.Color = System.Drawing.Color.Black;
            polarLineSeriesView2.LineMarkerOptions.Kind = DevExpress.XtraCharts.MarkerKind.Triangle;
            polarLineSeriesView2.LineMarkerOptions.Size = 14;
            polarLineSeriesView2.LineStyle.Thickness = 1;
            series4.View = polarLineSeriesView2;
            series5.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            series5.Name = "Series 5";
            series5.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint17,
            seriesPoint18,
            seriesPoint19});
            polarLineSeriesView3.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            series5.View = polarLineSeriesView3;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3,
            series4,
            series5};
            this.chartControl1.Size = new System.Drawing.Size(400, 404);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            this.chartControl1.CustomPaint += new DevExpress.XtraCharts.CustomPaintEventHandler(this.chartControl1_CustomPaint);
            this.chartControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseDown);
            this.chartControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseUp);
            // 
            // DirectionMinimumAngle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "DirectionMinimumAngle";
            this.Size = new System.Drawing.Size(400, 404);
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(radarPointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarAreaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(polarLineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
