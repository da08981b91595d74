namespace EkipConnect.Modules.Tools.DataLogging
{
    partial class StopDelayChart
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EkipConnect.Modules.Tools.DataLogging.StopDelayChart));
            DevExpress.XtraCharts.XYDiagram xyDiagram = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.ConstantLine constantLine1 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.Strip strip1 = new DevExpress.XtraCharts.Strip();
            DevExpress.XtraCharts.RectangleGradientFillOptions rectangleGradientFillOptions1 = new DevExpress.XtraCharts.RectangleGradientFillOptions();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX1 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.ConstantLine constantLine10 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.ConstantLine constantLine11 = new DevExpress.XtraCharts.ConstantLine();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel109 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel110 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel111 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.SecondaryAxisX secondaryAxisX2 = new DevExpress.XtraCharts.SecondaryAxisX();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel112 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel113 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.CustomAxisLabel customAxisLabel114 = new DevExpress.XtraCharts.CustomAxisLabel();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel1 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.SeriesPoint seriesPoint1 = new DevExpress.XtraCharts.SeriesPoint(-3D, new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint2 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.SeriesPoint seriesPoint3 = new DevExpress.XtraCharts.SeriesPoint(0D, new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.SeriesPoint seriesPoint4 = new DevExpress.XtraCharts.SeriesPoint(2D, new object[] {
            ((object)(5D))});
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView2 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.PolygonGradientFillOptions polygonGradientFillOptions1 = new DevExpress.XtraCharts.PolygonGradientFillOptions();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.ChartTitle chartTitle1 = new DevExpress.XtraCharts.ChartTitle();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(strip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            // 
            // 
            // 
            xyDiagram.AxisX.Alignment = ((DevExpress.XtraCharts.AxisAlignment)(resources.GetObject("resource.Alignment")));
            constantLine1.AxisValueSerializable = "0";
            constantLine1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            constantLine1.LineStyle.Thickness = 3;
            constantLine1.Name = "Constant Line 1";
            constantLine1.Title.Alignment = ((DevExpress.XtraCharts.ConstantLineTitleAlignment)(resources.GetObject("resource.Alignment1")));
            constantLine1.Title.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font")));
            constantLine1.Title.Text = resources.GetString("resource.Text");
            constantLine1.Title.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            constantLine1.Title.Visible = false;
            xyDiagram.AxisX.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine1});
            xyDiagram.AxisX.GridLines.Visible = true;
            xyDiagram.AxisX.Label.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font1")));
            xyDiagram.AxisX.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            xyDiagram.AxisX.Label.TextPattern = "{A:F2} s";
            xyDiagram.AxisX.NumericScaleOptions.AutoGrid = false;
            strip1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(208)))), ((int)(((byte)(80)))));
            strip1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            rectangleGradientFillOptions1.Color2 = System.Drawing.Color.Transparent;
            rectangleGradientFillOptions1.GradientMode = DevExpress.XtraCharts.RectangleGradientMode.BottomToTop;
            strip1.FillStyle.Options = rectangleGradientFillOptions1;
            strip1.MaxLimit.AxisValueSerializable = "10";
            strip1.MinLimit.AxisValueSerializable = "-1";
            strip1.Name = "Strip 1";
            strip1.Visible = false;
            xyDiagram.AxisX.Strips.AddRange(new DevExpress.XtraCharts.Strip[] {
            strip1});
            xyDiagram.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram.AxisX.Tickmarks.Visible = false;
            xyDiagram.AxisX.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisX.WholeRange.Auto = false;
            xyDiagram.AxisX.WholeRange.AutoSideMargins = false;
            xyDiagram.AxisX.WholeRange.MaxValueSerializable = "10";
            xyDiagram.AxisX.WholeRange.MinValueSerializable = "-10";
            xyDiagram.AxisX.WholeRange.SideMarginsValue = 1.5D;
            xyDiagram.AxisY.GridLines.Visible = false;
            xyDiagram.AxisY.Label.Visible = false;
            xyDiagram.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram.AxisY.Tickmarks.Visible = false;
            xyDiagram.AxisY.Visibility = DevExpress.Utils.DefaultBoolean.True;
            xyDiagram.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram.AxisY.VisualRange.Auto = false;
            xyDiagram.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram.AxisY.VisualRange.MaxValueSerializable = "2";
            xyDiagram.AxisY.VisualRange.MinValueSerializable = "-2";
            xyDiagram.AxisY.VisualRange.SideMarginsValue = 0D;
            xyDiagram.AxisY.WholeRange.Auto = false;
            xyDiagram.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram.AxisY.WholeRange.MaxValueSerializable = "2";
            xyDiagram.AxisY.WholeRange.MinValueSerializable = "-2";
            xyDiagram.AxisY.WholeRange.SideMarginsValue = 0D;
            resources.ApplyResources(secondaryAxisX1, "secondaryAxisX1");
            secondaryAxisX1.AxisID = 0;
            constantLine10.AxisValueSerializable = "-3";
            constantLine10.Color = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(211)))), ((int)(((byte)(33)))));
            constantLine10.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            constantLine10.LineStyle.Thickness = 3;
            constantLine10.Name = "Start";
            constantLine10.ShowBehind = true;
            constantLine10.Title.Visible = false;
            constantLine11.AxisValueSerializable = "0";
            constantLine11.Color = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(211)))), ((int)(((byte)(33)))));
            constantLine11.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            constantLine11.LineStyle.Thickness = 3;
            constantLine11.Name = "Stop";
            constantLine11.ShowBehind = true;
            constantLine11.Title.Visible = false;
            secondaryAxisX1.ConstantLines.AddRange(new DevExpress.XtraCharts.ConstantLine[] {
            constantLine10,
            constantLine11});
            customAxisLabel109.AxisValueSerializable = "2";
            customAxisLabel109.Name = "\nStart";
            customAxisLabel110.AxisValueSerializable = "-2";
            customAxisLabel110.Name = "\nStop";
            customAxisLabel111.AxisValueSerializable = "0";
            customAxisLabel111.Name = "\nTrigger";
            secondaryAxisX1.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel109,
            customAxisLabel110,
            customAxisLabel111});
            secondaryAxisX1.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font2")));
            secondaryAxisX1.Label.ResolveOverlappingOptions.AllowRotate = ((bool)(resources.GetObject("resource.AllowRotate")));
            secondaryAxisX1.Label.ResolveOverlappingOptions.AllowStagger = ((bool)(resources.GetObject("resource.AllowStagger")));
            secondaryAxisX1.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(126)))), ((int)(((byte)(211)))), ((int)(((byte)(33)))));
            secondaryAxisX1.Name = "AcquisitionWindowAxisX";
            secondaryAxisX1.Tickmarks.MinorVisible = false;
            secondaryAxisX1.Tickmarks.Visible = false;
            secondaryAxisX1.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisX1.VisibleInPanesSerializable = "-1";
            secondaryAxisX1.VisualRange.Auto = false;
            secondaryAxisX1.VisualRange.AutoSideMargins = false;
            secondaryAxisX1.VisualRange.MaxValueSerializable = "10";
            secondaryAxisX1.VisualRange.MinValueSerializable = "-10";
            secondaryAxisX1.VisualRange.SideMarginsValue = 1.5D;
            secondaryAxisX1.WholeRange.Auto = false;
            secondaryAxisX1.WholeRange.AutoSideMargins = false;
            secondaryAxisX1.WholeRange.MaxValueSerializable = "10";
            secondaryAxisX1.WholeRange.MinValueSerializable = "-10";
            secondaryAxisX1.WholeRange.SideMarginsValue = 1.5D;
            resources.ApplyResources(secondaryAxisX2, "secondaryAxisX2");
            secondaryAxisX2.AxisID = 1;
            secondaryAxisX2.Color = System.Drawing.Color.Transparent;
            customAxisLabel112.AxisValueSerializable = "0";
            customAxisLabel112.Name = "Label 1";
            customAxisLabel113.AxisValueSerializable = "-1";
            customAxisLabel113.Name = "◀";
            customAxisLabel114.AxisValueSerializable = "1";
            customAxisLabel114.Name = "▶";
            secondaryAxisX2.CustomLabels.AddRange(new DevExpress.XtraCharts.CustomAxisLabel[] {
            customAxisLabel112,
            customAxisLabel113,
            customAxisLabel114});
            secondaryAxisX2.Label.Font = ((System.Drawing.Font)(resources.GetObject("resource.Font3")));
            secondaryAxisX2.Label.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            secondaryAxisX2.Name = "StopDelayRangeAxis";
            secondaryAxisX2.NumericScaleOptions.AutoGrid = false;
            secondaryAxisX2.Tickmarks.MinorVisible = false;
            secondaryAxisX2.Tickmarks.Visible = false;
            secondaryAxisX2.Visibility = DevExpress.Utils.DefaultBoolean.True;
            secondaryAxisX2.VisibleInPanesSerializable = "-1";
            secondaryAxisX2.VisualRange.Auto = false;
            secondaryAxisX2.VisualRange.AutoSideMargins = false;
            secondaryAxisX2.VisualRange.MaxValueSerializable = "10";
            secondaryAxisX2.VisualRange.MinValueSerializable = "-10";
            secondaryAxisX2.VisualRange.SideMarginsValue = 1.5D;
            secondaryAxisX2.WholeRange.Auto = false;
            secondaryAxisX2.WholeRange.AutoSideMargins = false;
            secondaryAxisX2.WholeRange.MaxValueSerializable = "10";
            secondaryAxisX2.WholeRange.MinValueSerializable = "-10";
            secondaryAxisX2.WholeRange.SideMarginsValue = 1.5D;
            xyDiagram.SecondaryAxesX.AddRange(new DevExpress.XtraCharts.SecondaryAxisX[] {
            secondaryAxisX1,
            secondaryAxisX2});
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Color = System.Drawing.Color.Black;
            secondaryAxisY1.Name = "AcquisitionWindowAxisY";
            secondaryAxisY1.Tickmarks.MinorVisible = false;
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.WholeRange.Auto = false;
            secondaryAxisY1.WholeRange.AutoSideMargins = false;
            secondaryAxisY1.WholeRange.MaxValueSerializable = "5";
            secondaryAxisY1.WholeRange.MinValueSerializable = "0";
            secondaryAxisY1.WholeRange.SideMarginsValue = 0D;
            xyDiagram.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControl1.Diagram = xyDiagram;
            this.chartControl1.Legend.MarkerMode = DevExpress.XtraCharts.LegendMarkerMode.CheckBox;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteRepository.Add("Palette 1", new DevExpress.XtraCharts.Palette("Palette 1", DevExpress.XtraCharts.PaletteScaleMode.Repeat, new DevExpress.XtraCharts.PaletteEntry[] {
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(190)))), ((int)(((byte)(84))))), System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(190)))), ((int)(((byte)(84)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(41)))), ((int)(((byte)(27))))), System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(41)))), ((int)(((byte)(27)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(177)))), ((int)(((byte)(172))))), System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(177)))), ((int)(((byte)(172)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255))))), System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))))),
            new DevExpress.XtraCharts.PaletteEntry(System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(196)))), ((int)(((byte)(0))))), System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(196)))), ((int)(((byte)(0))))))}));
            this.chartControl1.RuntimeHitTesting = true;
            resources.ApplyResources(series1, "series1");
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(150)))), ((int)(((byte)(224)))));
            lineSeriesView1.LineStyle.Thickness = 1;
            series1.View = lineSeriesView1;
            pointSeriesLabel1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel1.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;
            pointSeriesLabel1.LineColor = System.Drawing.Color.Black;
            pointSeriesLabel1.LineVisibility = DevExpress.Utils.DefaultBoolean.False;
            pointSeriesLabel1.TextColor = System.Drawing.Color.Black;
            series2.Label = pointSeriesLabel1;
            resources.ApplyResources(series2, "series2");
            series2.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint1,
            seriesPoint2});
            areaSeriesView1.AxisXName = "AcquisitionWindowAxisX";
            areaSeriesView1.AxisYName = "AcquisitionWindowAxisY";
            areaSeriesView1.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            areaSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(84)))), ((int)(((byte)(141)))), ((int)(((byte)(212)))));
            areaSeriesView1.Transparency = ((byte)(200));
            series2.View = areaSeriesView1;
            resources.ApplyResources(series3, "series3");
            series3.Points.AddRange(new DevExpress.XtraCharts.SeriesPoint[] {
            seriesPoint3,
            seriesPoint4});
            areaSeriesView2.AxisXName = "AcquisitionWindowAxisX";
            areaSeriesView2.AxisYName = "AcquisitionWindowAxisY";
            areaSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(146)))), ((int)(((byte)(60)))));
            areaSeriesView2.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Gradient;
            polygonGradientFillOptions1.Color2 = System.Drawing.Color.Transparent;
            polygonGradientFillOptions1.GradientMode = DevExpress.XtraCharts.PolygonGradientMode.BottomToTop;
            areaSeriesView2.FillStyle.Options = polygonGradientFillOptions1;
            series3.View = areaSeriesView2;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1,
        series2,
        series3};
            this.chartControl1.SeriesTemplate.View = lineSeriesView2;
            resources.ApplyResources(chartTitle1, "chartTitle1");
            chartTitle1.Indent = 0;
            chartTitle1.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(155)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.chartControl1.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle1});
            this.chartControl1.CustomPaint += new DevExpress.XtraCharts.CustomPaintEventHandler(this.chartControl1_CustomPaint);
            this.chartControl1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseDown);
            this.chartControl1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chartControl_MouseUp);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "1big.png");
            // 
            // StopDelayChart
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Name = "StopDelayChart";
            ((System.ComponentModel.ISupportInitialize)(strip1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraCharts.ChartControl chartControl1;
        private DevExpress.Utils.ImageCollection imageCollection1;
    }
}
