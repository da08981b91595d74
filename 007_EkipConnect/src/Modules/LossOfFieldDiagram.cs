/*
 * Draws a loss-of-field P-Q diagram with DevExpress charts: one or two dashed threshold lines over
 * P from 0 to 0.5 and Q from -1 to 0, plus a hatched area series on a reversed secondary axis
 * built from the same lines. Each slope or intercept setter stores its value and calls
 * updateDiagram, which rewrites the fixed points created in CustomInitializeComponent. Chart
 * events then show markers at each line's start, label the Q axis only at the intercepts, and
 * paint ring markers over those points. Series are reached by index, so their order in
 * InitializeComponent must stay as it is.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace EkipConnect.Modules
{
    public class LossOfFieldDiagram : ThemedControl
    {
        /// <summary>
        /// Fixed plot window; updateDiagram evaluates both lines at maxAxisX and accepts an
        /// intersection only inside these bounds.
        /// </summary>
        private const double minAxisX = 0, maxAxisX = 0.5, minAxisY = -1.0, maxAxisY = 0;
        private double _m24, _m25;
        private double _q24, _q25;
        private bool _doubleThEnabled;
        private Color _markerColor;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraCharts.ChartControl chartControl1;

        public LossOfFieldDiagram()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it touches the series and secondary axis
            // that method creates.
            CustomInitializeComponent();
        }

        /// <summary>
        /// Seeds two points per line and three for the area; updateDiagram only writes into these
        /// indices and never adds points, so these counts are required. Height is pinned to 300 px,
        /// while width 0 leaves the width unconstrained.
        /// </summary>
        private void CustomInitializeComponent()
        {
            MinimumSize = new Size(0, 300);
            MaximumSize = new Size(0, 300);
            _doubleThEnabled = true;
            RegionBorderColor = Color.Transparent;

            Diagram.AxisX.WholeRange.MinValue = minAxisX;
            Diagram.AxisX.WholeRange.MaxValue = maxAxisX;
            Diagram.AxisX.WholeRange.SideMarginsValue = 0;
            Diagram.AxisY.WholeRange.MinValue = minAxisY;
            Diagram.AxisY.WholeRange.MaxValue = maxAxisY;
            Diagram.AxisY.WholeRange.SideMarginsValue = 0;

            PQRegionAxis.WholeRange.MinValue = minAxisY;
            PQRegionAxis.WholeRange.MaxValue = maxAxisY;
            PQRegionAxis.WholeRange.SideMarginsValue = 0;

            Line24.ArgumentScaleType = ScaleType.Numerical;
            Line25.ArgumentScaleType = ScaleType.Numerical;
            chartControl1.Series[2].ArgumentScaleType = ScaleType.Numerical;

            Line24.Points.Add(new SeriesPoint(minAxisX, new double[] { 0 }));
            Line24.Points.Add(new SeriesPoint(maxAxisX, new double[] { 0 }));
            Line25.Points.Add(new SeriesPoint(minAxisX, new double[] { 0 }));
            Line25.Points.Add(new SeriesPoint(maxAxisX, new double[] { 0 }));

            chartControl1.Series[2].Points.Add(new SeriesPoint(minAxisX, new double[] { 0 }));
            chartControl1.Series[2].Points.Add(new SeriesPoint(maxAxisX, new double[] { 0 }));
            chartControl1.Series[2].Points.Add(new SeriesPoint(maxAxisX, new double[] { 0 }));
        }


        /// <summary>
        /// Setting this hides or shows Line25 and rebuilds the area, which follows Line24 alone
        /// when false.
        /// </summary>
        public bool DoubleThresholdEnabled
        {
            get { return _doubleThEnabled; }
            set
            {
                _doubleThEnabled = value;
                setSeriesVisibility();
                updateDiagram();
            }
        }

        /// <summary>
        /// The setter stores the negated value, so a positive intercept plots below zero on the
        /// -1..0 axis; the getter returns that stored, negated value. Setting 0.2 stores -0.2.
        /// </summary>
        public double Q24
        {
            get { return _q24; }
            set
            {
                _q24 = -value;
                updateDiagram();
            }
        }

        public double Q25
        {
            get { return _q25; }
            set
            {
                _q25 = -value;
                updateDiagram();
            }
        }

        /// <summary>
        /// Slope; updateDiagram uses it for the line's right end, M24 * 0.5 + Q24.
        /// </summary>
        public double M24
        {
            get { return _m24; }
            set
            {
                _m24 = value;
                updateDiagram();
            }
        }

        public double M25
        {
            get { return _m25; }
            set
            {
                _m25 = value;
                updateDiagram();
            }
        }

        public Color RegionBorderColor
        {
            get { return (PQRegion.View as AreaSeriesView).Border.Color; }
            set { (PQRegion.View as AreaSeriesView).Border.Color = value; }
        }

        public Color Line24Color
        {
            get { return Line24.View.Color; }
            set { Line24.View.Color = value; }
        }

        public Color Line25Color
        {
            get { return Line25.View.Color; }
            set { Line25.View.Color = value; }
        }

        /// <summary>
        /// The chart does not draw this color itself; Refresh repaints so CustomPaint redraws the
        /// rings in the new color.
        /// </summary>
        public Color MarkerColor
        {
            get { return _markerColor; }
            set 
            { 
                _markerColor = value;
                Refresh();
            }
        }

        private SecondaryAxisY PQRegionAxis
        {
            get
            {
                return Diagram.SecondaryAxesY[0];
            }
        }

        /// <summary>
        /// Indices 0, 1 and 2 follow the SeriesSerializable order in InitializeComponent.
        /// </summary>
        private Series Line24
        {
            get { return chartControl1.Series[0]; }
        }

        private Series Line25
        {
            get { return chartControl1.Series[1]; }
        }

        private Series PQRegion
        {
            get { return chartControl1.Series[2]; }
        }

        private XYDiagram Diagram
        {
            get { return chartControl1.Diagram as XYDiagram; }
        }

        /// <summary>
        /// Maps the point's P and Q to control pixels with DiagramToPoint and draws the image
        /// centred on them.
        /// </summary>
        private void drawImage(Graphics g, Image image, SeriesPoint point)
        {
            int centerX = Diagram.DiagramToPoint(point.NumericalArgument, point.Values[0]).Point.X;
            int centerY = Diagram.DiagramToPoint(point.NumericalArgument, point.Values[0]).Point.Y;

            int x = centerX - image.Size.Width / 2;
            int y = centerY - image.Size.Height / 2;

            g.DrawImage(image, x, y, image.Size.Width, image.Size.Height);
        }

        /// <summary>
        /// Builds a 20x20 ring: a circle inset 1 px in the given color, then a white circle inset 3
        /// px, leaving a 2 px colored border. The caller owns the bitmap and must dispose it.
        /// </summary>
        private Image getMarkerImage(Color color)
        {
            Size markerSize = new Size(20, 20);
            Bitmap origB = new Bitmap(markerSize.Width, markerSize.Height);

            using (Graphics g = Graphics.FromImage(origB))
            using (SolidBrush bk = new SolidBrush(color))
            using (SolidBrush dkGray = new SolidBrush(Color.White))
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.FillEllipse(bk, 1, 1, markerSize.Width - 2, markerSize.Height - 2);
                g.FillEllipse(dkGray, 3, 3, markerSize.Width - 6, markerSize.Height - 6);

                g.DrawImage(origB, 0, 0);
            }
            return origB;
        }

        /// <summary>
        /// Rebuilds every point from M24, M25, Q24 and Q25 between BeginUpdate and EndUpdate, so
        /// the chart redraws once.
        /// </summary>
        private void updateDiagram()
        {
            Line24.Points.BeginUpdate();
            Line25.Points.BeginUpdate();
            PQRegion.Points.BeginUpdate();

            double val = M24 * maxAxisX + Q24;
            Line24.Points[0].Values[0] = Q24;
            Line24.Points[1].Values[0] = val;

            double val2 = M25 * maxAxisX + Q25;
            Line25.Points[0].Values[0] = Q25;
            Line25.Points[1].Values[0] = val2;

            // Area values are stored as minAxisY minus the line value, for the reversed secondary
            // axis; in double mode the lower of the two lines is used. With Q24 = -0.2 and Q25 =
            // -0.4, the first point is -1 - (-0.4) = -0.6.
            PQRegion.Points[0].Values[0] = DoubleThresholdEnabled ? minAxisY - Math.Min(Q24, Q25) : minAxisY - Q24;
            // Reset to the right edge on each call, because the intersection branch below may have
            // moved it on an earlier call.
            PQRegion.Points[1].NumericalArgument = maxAxisX;
            PQRegion.Points[1].Values[0] = PQRegion.Points[2].Values[0] = DoubleThresholdEnabled ? minAxisY - Math.Min(val, val2) : minAxisY - val;
            
            if(DoubleThresholdEnabled)
            {
                // b is the P where the two lines meet, and stableLevel is the Q there. With Q24
                // -0.2, Q25 -0.4, M24 -1 and M25 1: b = 0.2 / 2 = 0.1 and stableLevel = -0.3, so
                // the middle area point moves to (0.1, -0.7). Equal slopes give an infinite or NaN
                // b, which fails the range test and keeps the corner.
                double b = (Q24 - Q25) / (M25 - M24);
                double stableLevel = M25 * b + Q25;

                if(stableLevel < maxAxisY && b > 0 && b < maxAxisX && stableLevel > minAxisY)
                {
                    PQRegion.Points[1].Values[0] = minAxisY - stableLevel;
                    PQRegion.Points[1].NumericalArgument = b;
                }
            }

            Line24.Points.EndUpdate();
            Line25.Points.EndUpdate();
            PQRegion.Points.EndUpdate();

            chartControl1.Refresh();
            PQRegionAxis.Reverse = true;
        }

        private void setSeriesVisibility()
        {
            Line25.Visible = DoubleThresholdEnabled;
        }

        /// <summary>
        /// Enlarges the marker only on a point at Q = 0 or P = 0, which includes each line's first
        /// point; Line25 markers are forced off in single-threshold mode.
        /// </summary>
        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.Series == Line24 || e.Series == Line25)
            {
                if (e.SeriesPoint.Values[0] == 0 || e.SeriesPoint.NumericalArgument == 0)
                    (e.Series.View as LineSeriesView).MarkerVisibility = DevExpress.Utils.DefaultBoolean.True;
                else
                    (e.Series.View as LineSeriesView).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            }

            if(!DoubleThresholdEnabled)
            {
                (Line25.View as LineSeriesView).MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
            }
        }

        /// <summary>
        /// Draws a ring at Line24's first point, and at Line25's when double thresholds are on; the
        /// bitmap is rebuilt and disposed on every paint.
        /// </summary>
        private void chartControl1_CustomPaint(object sender, CustomPaintEventArgs e)
        {
            Graphics g = e.Graphics;
            
            using (Image marker = getMarkerImage(MarkerColor))
            {
                drawImage(g, marker, Line24.Points[0]);
                if (DoubleThresholdEnabled)
                {
                    drawImage(g, marker, Line25.Points[0]);
                }
            }
        }

        private void chartControl1_CustomDrawAxisLabel(object sender, CustomDrawAxisLabelEventArgs e)
        {
            if(e.Item.Axis == Diagram.AxisY)
            {
                // Values are rounded to three decimals, the grid spacing, so that only the grid label at a threshold's
                // intercept is shown. Every other label on the 0.001 grid is cleared.
                if(Math.Round(e.Item.AxisValueInternal, 3) == Math.Round(Q24, 3))
                {
                    // Q24 is tested first, so when both intercepts round to the same value the
                    // label reads Q24.
                    e.Item.Text = "Q24";
                }
                else if(Math.Round(e.Item.AxisValueInternal, 3) == Math.Round(Q25, 3) && DoubleThresholdEnabled)
                {
                    e.Item.Text = "Q25";
                }
                else
                {
                    e.Item.Text = "";
                }
            }
        }

        /// <summary>
        /// The region border takes the theme color, while both lines and the ring markers share the
        /// skin border color.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            RegionBorderColor = theme.Color;
            MarkerColor = Line24Color = Line25Color = theme.SkinBorderColor;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. AutoGrid off with a 0.001 Q spacing yields a label at every thousandth,
        /// which the label handler then filters; the area series is bound to the secondary axis by
        /// its name.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.SecondaryAxisY secondaryAxisY1 = new DevExpress.XtraCharts.SecondaryAxisY();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.AreaSeriesView areaSeriesView1 = new DevExpress.XtraCharts.AreaSeriesView();
            DevExpress.XtraCharts.HatchFillOptions hatchFillOptions1 = new DevExpress.XtraCharts.HatchFillOptions();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // chartControl1
            // 
            this.chartControl1.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.CrosshairEnabled = DevExpress.Utils.DefaultBoolean.False;
            xyDiagram1.AxisX.Alignment = DevExpress.XtraCharts.AxisAlignment.Far;
            xyDiagram1.AxisX.Color = System.Drawing.Color.Black;
            xyDiagram1.AxisX.Label.Visible = false;
            xyDiagram1.AxisX.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisX.Tickmarks.Visible = false;
            xyDiagram1.AxisX.Title.Text = "P";
            xyDiagram1.AxisX.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Color = System.Drawing.Color.Black;
            xyDiagram1.AxisY.GridLines.Visible = false;
            xyDiagram1.AxisY.Label.TextAlignment = System.Drawing.StringAlignment.Near;
            xyDiagram1.AxisY.NumericScaleOptions.AutoGrid = false;
            xyDiagram1.AxisY.NumericScaleOptions.GridSpacing = 0.001D;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Tickmarks.Visible = false;
            xyDiagram1.AxisY.Title.Text = "Q";
            xyDiagram1.AxisY.Title.Visibility = DevExpress.Utils.DefaultBoolean.Default;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            secondaryAxisY1.AxisID = 0;
            secondaryAxisY1.Name = "Secondary AxisY 1";
            secondaryAxisY1.Visibility = DevExpress.Utils.DefaultBoolean.False;
            secondaryAxisY1.VisibleInPanesSerializable = "-1";
            xyDiagram1.SecondaryAxesY.AddRange(new DevExpress.XtraCharts.SecondaryAxisY[] {
            secondaryAxisY1});
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Legend.Visibility = DevExpress.Utils.DefaultBoolean.False;
            this.chartControl1.Location = new System.Drawing.Point(0, 0);
            this.chartControl1.Margin = new System.Windows.Forms.Padding(2);
            this.chartControl1.Name = "chartControl1";
            series1.Name = "Series 1";
            lineSeriesView1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lineSeriesView1.LineMarkerOptions.BorderVisible = false;
            lineSeriesView1.LineMarkerOptions.Color = System.Drawing.Color.Transparent;
            lineSeriesView1.LineMarkerOptions.Size = 24;
            lineSeriesView1.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            series1.View = lineSeriesView1;
            series2.Name = "Series 2";
            lineSeriesView2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            lineSeriesView2.LineMarkerOptions.BorderVisible = false;
            lineSeriesView2.LineMarkerOptions.Color = System.Drawing.Color.Transparent;
            lineSeriesView2.LineMarkerOptions.Size = 24;
            lineSeriesView2.LineStyle.DashStyle = DevExpress.XtraCharts.DashStyle.Dash;
            series2.View = lineSeriesView2;
            series3.Name = "Series 3";
            areaSeriesView1.AxisYName = "Secondary AxisY 1";
            areaSeriesView1.Border.Color = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            areaSeriesView1.Border.Thickness = 3;
            areaSeriesView1.Border.Visibility = DevExpress.Utils.DefaultBoolean.True;
            areaSeriesView1.Color = System.Drawing.Color.Silver;
            areaSeriesView1.FillStyle.FillMode = DevExpress.XtraCharts.FillMode.Hatch;
            hatchFillOptions1.Color2 = System.Drawing.Color.Transparent;
            hatchFillOptions1.HatchStyle = System.Drawing.Drawing2D.HatchStyle.ForwardDiagonal;
            areaSeriesView1.FillStyle.Options = hatchFillOptions1;
            series3.View = areaSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1,
            series2,
            series3};
            this.chartControl1.Size = new System.Drawing.Size(885, 528);
            this.chartControl1.TabIndex = 0;
            this.chartControl1.CustomDrawSeriesPoint += new DevExpress.XtraCharts.CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            this.chartControl1.CustomDrawAxisLabel += new DevExpress.XtraCharts.CustomDrawAxisLabelEventHandler(this.chartControl1_CustomDrawAxisLabel);
            this.chartControl1.CustomPaint += new DevExpress.XtraCharts.CustomPaintEventHandler(this.chartControl1_CustomPaint);
            // 
            // LossOfFieldDiagram
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "LossOfFieldDiagram";
            this.Size = new System.Drawing.Size(885, 528);
            ((System.ComponentModel.ISupportInitialize)(secondaryAxisY1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(areaSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
