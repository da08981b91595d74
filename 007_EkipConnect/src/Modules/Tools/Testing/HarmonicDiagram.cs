/*
 * Shows a four-bar chart of the 3rd, 5th, 7th and 9th harmonic percent amplitudes shared by the
 * signals that have harmonic changes enabled, and lets the user drag a bar to request a new value.
 * Setting Signals subscribes to the collection's ListChanged and redraws. A bar shows 0 when no
 * signal is enabled or the enabled signals disagree on its rounded value. Mouse down picks the
 * bar, mouse move raises HarmonicChanging, and mouse up ends the drag. The control never writes
 * the value itself.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraLayout;
using EkipConnect.Resources.Localization;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules.Tools.Testing
{
    public class HarmonicDiagram : ThemedControl
    {
        /// <summary>
        /// RefreshData reads this, so Signals must be set before RefreshData is called.
        /// </summary>
        private SignalItemCollection _signals;
        /// <summary>
        /// The bar hit at the last mouse down, or null when no drag is in progress. It also decides
        /// which bar draws a shadow.
        /// </summary>
        private SeriesPoint _draggedSeriesPoint;

        private IContainer components;
        private LayoutControl layoutControl1;
        private ChartControl chartControl1;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem1;

        public event EventHandler<HarmonicChangingEventArgs> HarmonicChanging;

        public HarmonicDiagram()
        {
            InitializeComponent();
            localizeView();
        }

        public SignalItemCollection Signals
        {
            get { return _signals; }
            set
            {
                // Assigning the same collection again does nothing, so the handler is not attached
                // twice.
                if (_signals != value)
                {
                    if (_signals != null)
                        _signals.ListChanged -= signals_ListChanged;
                    _signals = value;
                    onSetSignals();
                }
            }
        }

        /// <summary>
        /// The designer creates one series whose points 0 to 3 stand for harmonics 3, 5, 7 and 9.
        /// RefreshData and MouseMove rely on the same order.
        /// </summary>
        private Series Series
        {
            get { return chartControl1.Series[0]; }
        }

        private void localizeView()
        {
            Series.Points[0].Argument = TestLocals.ThirdHarmonic;
            Series.Points[1].Argument = TestLocals.FifthHarmonic;
            Series.Points[2].Argument = TestLocals.SeventhHarmonic;
            Series.Points[3].Argument = TestLocals.NinthHarmonic;
        }

        private void onSetSignals()
        {
            initEventHandlers();
            RefreshData();
        }

        private void initEventHandlers()
        {
            _signals.ListChanged += signals_ListChanged;
        }

        private void signals_ListChanged(object s, ListChangedEventArgs e)
        {
            // Only this property changes which signals pass the filter. Other item changes leave
            // the chart as it is until RefreshData is called.
            if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor.Name == "ChangeHarmonicsEnabled")
                RefreshData();
        }

        /// <summary>
        /// Harmonics is indexed by harmonic order, so each signal needs at least ten entries.
        /// Math.Round uses banker's rounding. For example, 11.6 and 12.5 both give 12, while 12 and
        /// 13 give 0.
        /// </summary>
        private double getCommonHarmonic(System.Collections.Generic.IEnumerable<SignalItem> signals, int harmonicIndex)
        {
            if (!signals.Any() || !signals.All(x => Math.Round(x.Harmonics[harmonicIndex].PercentAmplitude) == Math.Round(signals.First().Harmonics[harmonicIndex].PercentAmplitude)))
                return 0;

            return Math.Round(signals.First().Harmonics[harmonicIndex].PercentAmplitude);
        }

        public void RefreshData()
        {
            // BeginInit and EndInit batch the four value updates into one chart update.
            chartControl1.BeginInit();

            // Where is lazy, so the filter runs again inside each getCommonHarmonic call.
            var filteredSignals = _signals.Where(x => x.ChangeHarmonicsEnabled);
            Series.Points[0].Values = new[] { getCommonHarmonic(filteredSignals, 3) };
            Series.Points[1].Values = new[] { getCommonHarmonic(filteredSignals, 5) };
            Series.Points[2].Values = new[] { getCommonHarmonic(filteredSignals, 7) };
            Series.Points[3].Values = new[] { getCommonHarmonic(filteredSignals, 9) };

            chartControl1.EndInit();
            chartControl1.Refresh();
        }

        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            var options = (BarDrawOptions)e.SeriesDrawOptions;
            if (options == null)
                return;

            // Only the bar being dragged shows a shadow.
            options.Shadow.Visible = (e.SeriesPoint == _draggedSeriesPoint);
        }

        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // SeriesPoint is null when the click misses every bar, so no drag starts.
            _draggedSeriesPoint = chartControl1.CalcHitInfo(e.Location, true).SeriesPoint;
        }

        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (_draggedSeriesPoint != null)
            {
                DiagramCoordinates coordinates = ((XYDiagram2D)chartControl1.Diagram).PointToDiagram(e.Location);
                // A point outside the diagram gives empty coordinates and no value.
                if (coordinates.IsEmpty)
                    return;
                double value = Math.Round(coordinates.NumericalValue);
                // Point index 2 gives 3 + 2 * 2 = 7, the 7th harmonic.
                int harmonicIndex = 3 + Series.Points.IndexOf(_draggedSeriesPoint) * 2;

                // The bar moves only after the handler updates the signals and RefreshData runs
                // again.
                HarmonicChanging?.Invoke(this, new HarmonicChangingEventArgs { HarmonicIndex = harmonicIndex, PercentAmplitude = value });
            }
        }

        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            // After release, mouse moves raise no events.
            _draggedSeriesPoint = null;
        }

        protected override void ApplyTheme(Theme theme)
        {
            Series.View.Color = theme.Color;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Y axis is fixed at 0 to 100 with % labels. RuntimeHitTesting enables the hit test in
        /// MouseDown. The initial point values 10 to 40 are overwritten by RefreshData.
        /// </summary>
        private void InitializeComponent()
        {
            XYDiagram xyDiagram1 = new XYDiagram();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(HarmonicDiagram));
            Series series1 = new Series();
            SideBySideBarSeriesLabel sideBySideBarSeriesLabel1 = new SideBySideBarSeriesLabel();
            SeriesPoint seriesPoint1 = new SeriesPoint("3rd harmonic", new object[] { 10d });
            SeriesPoint seriesPoint2 = new SeriesPoint("5th harmonic", new object[] { 20d });
            SeriesPoint seriesPoint3 = new SeriesPoint("7th harmonic", new object[] { 30d });
            SeriesPoint seriesPoint4 = new SeriesPoint("9th harmonic", new object[] { 40d });
            SideBySideBarSeriesView sideBySideBarSeriesView1 = new SideBySideBarSeriesView();
            this.layoutControl1 = new LayoutControl();
            this.chartControl1 = new ChartControl();
            this.layoutControlGroup1 = new LayoutControlGroup();
            this.layoutControlItem1 = new LayoutControlItem();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.chartControl1).BeginInit();
            ((ISupportInitialize)xyDiagram1).BeginInit();
            ((ISupportInitialize)series1).BeginInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).BeginInit();
            ((ISupportInitialize)sideBySideBarSeriesView1).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AllowCustomization = false;
            this.layoutControl1.Controls.Add(this.chartControl1);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // chartControl1
            // 
            this.chartControl1.BorderOptions.Visibility = DefaultBoolean.False;
            this.chartControl1.CrosshairOptions.ShowArgumentLine = false;
            xyDiagram1.AxisX.Label.Font = (Font)resources.GetObject("resource.Font");
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.Label.Font = (Font)resources.GetObject("resource.Font1");
            xyDiagram1.AxisY.Label.TextPattern = "{V}%";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisualRange.Auto = false;
            xyDiagram1.AxisY.VisualRange.AutoSideMargins = false;
            xyDiagram1.AxisY.VisualRange.MaxValueSerializable = "100";
            xyDiagram1.AxisY.VisualRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.VisualRange.SideMarginsValue = 0d;
            xyDiagram1.AxisY.WholeRange.Auto = false;
            xyDiagram1.AxisY.WholeRange.AutoSideMargins = false;
            xyDiagram1.AxisY.WholeRange.MaxValueSerializable = "100";
            xyDiagram1.AxisY.WholeRange.MinValueSerializable = "0";
            xyDiagram1.AxisY.WholeRange.SideMarginsValue = 0d;
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Legend.Name = "Default Legend";
            this.chartControl1.Legend.Visibility = DefaultBoolean.False;
            resources.ApplyResources(this.chartControl1, "chartControl1");
            this.chartControl1.Name = "chartControl1";
            this.chartControl1.PaletteName = "Office";
            this.chartControl1.RuntimeHitTesting = true;
            series1.CrosshairLabelPattern = "{A}: {V}%";
            series1.CrosshairTextOptions.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Pixel);
            resources.ApplyResources(sideBySideBarSeriesLabel1, "sideBySideBarSeriesLabel1");
            sideBySideBarSeriesLabel1.ShowForZeroValues = true;
            sideBySideBarSeriesLabel1.TextPattern = "{V}%";
            series1.Label = sideBySideBarSeriesLabel1;
            series1.LabelsVisibility = DefaultBoolean.True;
            resources.ApplyResources(series1, "series1");
            series1.Points.AddRange(new SeriesPoint[] { seriesPoint1, seriesPoint2, seriesPoint3, seriesPoint4 });
            sideBySideBarSeriesView1.Color = Color.FromArgb(31, 73, 125);
            sideBySideBarSeriesView1.FillStyle.FillMode = FillMode.Solid;
            series1.View = sideBySideBarSeriesView1;
            this.chartControl1.SeriesSerializable = new Series[] { series1 };
            this.chartControl1.CustomDrawSeriesPoint += new CustomDrawSeriesPointEventHandler(this.chartControl1_CustomDrawSeriesPoint);
            this.chartControl1.MouseDown += new MouseEventHandler(this.chartControl1_MouseDown);
            this.chartControl1.MouseMove += new MouseEventHandler(this.chartControl1_MouseMove);
            this.chartControl1.MouseUp += new MouseEventHandler(this.chartControl1_MouseUp);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.AppearanceGroup.BackColor = Color.White;
            this.layoutControlGroup1.AppearanceGroup.Options.UseBackColor = true;
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { this.layoutControlItem1 });
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new Size(607, 548);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chartControl1;
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(587, 528);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // HarmonicDiagram
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "HarmonicDiagram";
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)xyDiagram1).EndInit();
            ((ISupportInitialize)sideBySideBarSeriesLabel1).EndInit();
            ((ISupportInitialize)sideBySideBarSeriesView1).EndInit();
            ((ISupportInitialize)series1).EndInit();
            ((ISupportInitialize)this.chartControl1).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// HarmonicIndex is the harmonic order (3, 5, 7 or 9). PercentAmplitude is a whole percent.
    /// </summary>
    public class HarmonicChangingEventArgs : EventArgs
    {
        public int HarmonicIndex { get; set; }
        public double PercentAmplitude { get; set; }
    }
}
