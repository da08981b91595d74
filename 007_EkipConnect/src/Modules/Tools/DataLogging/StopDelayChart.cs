/*
 * Draws a chart where the user picks a stop delay: a sine trace is shown as the signal, an
 * acquisition window is drawn as an area between start and stop lines, and a green strip spans the
 * delay from the trigger. EditValue has no backing field; it is the offset between the range of
 * the primary X axis and that of the first secondary X axis. Dragging with the mouse, clicking the
 * arrow labels or setting the property all go through the EditValue setter. The setter clamps and
 * rounds the value, shifts the acquisition axis, has updateStartStopValue reposition lines,
 * labels, strip and series, repaints, and raises both change events. chartControl1_CustomPaint
 * then draws circle images over the line positions.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataLogging
{
    public partial class StopDelayChart : ThemedControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Lower bound applied by the EditValue setter; changing it does not re-clamp the current
        /// value.
        /// </summary>
        private double _minimum = 0;

        public double Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;
            }
        }

        /// <summary>
        /// Upper bound for EditValue, default 10; like Minimum it only takes effect on the next
        /// set.
        /// </summary>
        private double _maximum = 10;

        public double Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
            }
        }

        /// <summary>
        /// Granularity that EditValue is rounded to after clamping.
        /// </summary>
        private double _step = 0.01;

        public double Step
        {
            get { return _step; }
            set { _step = value; }
        }

        /// <summary>
        /// Width of the acquisition window, read as the distance between the two points of the
        /// acquisition area series.
        /// </summary>
        public double WindowWidth
        {
            get { return AcquisitionSeries.Points[1].NumericalArgument - AcquisitionSeries.Points[0].NumericalArgument; }
            set
            {
                // The right-hand point stays put and the left one moves, so with points at -3 and
                // 0 a value of 5 puts the left point at -5; lines and labels then follow through
                // updateStartStopValue.
                AcquisitionSeries.Points.BeginUpdate();
                AcquisitionSeries.Points[0].NumericalArgument = AcquisitionSeries.Points[1].NumericalArgument - value;
                AcquisitionSeries.Points.EndUpdate();
                updateStartStopValue();
            }
        }

        /// <summary>
        /// Only gates dragging in chartControl1_MouseMove; clicks on the arrow labels still change
        /// the value.
        /// </summary>
        private bool _windowDraggable = true;

        public bool WindowDraggable
        {
            get { return _windowDraggable; }
            set { _windowDraggable = value; }
        }

        private bool _showStopValue = true;

        public bool ShowStopValue
        {
            get { return _showStopValue; }
            set
            {
                _showStopValue = value;

                updateShowStopValue();
            }
        }

        /// <summary>
        /// Also decides whether chartControl1_CustomPaint draws the green trigger circle.
        /// </summary>
        public bool ShowTriggerLine
        {
            get { return TriggerLine.Visible; }
            set { TriggerLine.Visible = value; }
        }

        public bool ShowTriggerLabel
        {
            get { return TriggerLabel.Visible; }
            set { TriggerLabel.Visible = value; }
        }

        /// <summary>
        /// Shows or hides the stop delay area through its legend check state; the legend is hidden
        /// in the designer, so only code toggles it.
        /// </summary>
        public bool ShowStopDelayRange
        {
            get { return StopDelaySeries.CheckedInLegend; }
            set { StopDelaySeries.CheckedInLegend = value; }
        }

        public string Title
        {
            get { return ChartTitle.Text; }
            set { ChartTitle.Text = value; }
        }

        public bool ShowSignal
        {
            get { return SignalSeries.CheckedInLegend; }
            set
            {
                if (value != SignalSeries.CheckedInLegend)
                {
                    SignalSeries.CheckedInLegend = value;
                }
            }
        }

        private XYDiagram Diagram
        {
            get { return (XYDiagram)chartControl1.Diagram; }
        }

        /// <summary>
        /// Pixel size of the diagram's default pane, read by reflection from a non-public field of
        /// XYDiagramPaneBase; it is 0 by 0 when there is no diagram and is used to turn mouse
        /// pixels into seconds.
        /// </summary>
        private Size DiagramSize
        {
            get
            {
                if (Diagram == null)
                {
                    return new Size(0, 0);
                }

                var rect = typeof(XYDiagramPaneBase).GetField("lastMappingBounds",
                        System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.GetField)
                    .GetValue(((XYDiagram2D)Diagram).DefaultPane);
                return ((Rectangle)rect).Size;
            }
        }

        /// <summary>
        /// These accessors fetch series, lines and labels by position, so they rely on the order
        /// InitializeComponent adds them: signal first, then the acquisition window, then the stop
        /// delay.
        /// </summary>
        private Series SignalSeries
        {
            get { return chartControl1.Series[0]; }
        }

        private Series AcquisitionSeries
        {
            get { return chartControl1.Series[1]; }
        }

        private Series StopDelaySeries
        {
            get { return chartControl1.Series[2]; }
        }

        private AxisX AxisX
        {
            get { return Diagram.AxisX; }
        }

        /// <summary>
        /// EditValue is encoded as the shift of this axis's range against the primary X axis.
        /// </summary>
        private SecondaryAxisX AcquisitionAxis
        {
            get { return Diagram.SecondaryAxesX[0]; }
        }

        /// <summary>
        /// Span of the primary X axis, 20 with the designer range of -10 to 10.
        /// </summary>
        private double AxisXWidth
        {
            get { return Diagram.AxisX.WholeRange.MaxValueInternal - Diagram.AxisX.WholeRange.MinValueInternal; }
        }

        private Color WindowColor
        {
            get { return AcquisitionSeries.View.Color; }
            set { AcquisitionSeries.View.Color = value; }
        }

        /// <summary>
        /// Kept at a fixed -10 to 10 range, so labels on it sit at plain EditValue positions,
        /// unlike those on the shifted acquisition axis.
        /// </summary>
        private SecondaryAxisX StopDelayRangeAxis
        {
            get { return Diagram.SecondaryAxesX.GetAxisByName("StopDelayRangeAxis"); }
        }

        private ConstantLine StartAcquisitionLine
        {
            get { return AcquisitionAxis.ConstantLines[0]; }
        }

        private ConstantLine StopAcquisitionLine
        {
            get { return AcquisitionAxis.ConstantLines[1]; }
        }

        private CustomAxisLabel StopDelayValueLabel
        {
            get { return StopDelayRangeAxis.CustomLabels[0]; }
        }

        /// <summary>
        /// Index 1 holds the ◀ label and index 2 the ▶ label, the texts chartControl1_MouseDown
        /// tests for.
        /// </summary>
        private CustomAxisLabel DecrementLabel
        {
            get { return StopDelayRangeAxis.CustomLabels[1]; }
        }

        private CustomAxisLabel IncrementLabel
        {
            get { return StopDelayRangeAxis.CustomLabels[2]; }
        }

        private ConstantLine TriggerLine
        {
            get { return AxisX.ConstantLines[0]; }
        }

        private ChartTitle ChartTitle
        {
            get { return chartControl1.Titles[0]; }
        }

        private CustomAxisLabel StartLabel
        {
            get { return AcquisitionAxis.CustomLabels[0]; }
        }

        private CustomAxisLabel StopLabel
        {
            get { return AcquisitionAxis.CustomLabels[1]; }
        }

        private CustomAxisLabel TriggerLabel
        {
            get { return AcquisitionAxis.CustomLabels[2]; }
        }

        private Strip StopDelayStrip
        {
            get { return AxisX.Strips[0]; }
        }

        /// <summary>
        /// Last mouse X during a drag; -1 means no earlier position, so the first move only records
        /// one.
        /// </summary>
        private int _prevX = -1;

        /// <summary>
        /// The chart must exist before customInitializeComponent reads its axes; images are loaded
        /// last, and CustomPaint skips any still null.
        /// </summary>
        public StopDelayChart()
        {
            InitializeComponent();
            customInitializeComponent();
            initImages();
        }

        private void customInitializeComponent()
        {
            StopDelayRangeAxis.WholeRange.SetMinMaxValues(-10, 10);
            StopDelayRangeAxis.VisualRange.SetMinMaxValues(-10, 10);

            drawSignal();
        }

        private Image _arrowLeft;
        private Image _arrowRight;
        private Image _circleGreen;
        private Image _circleBlue;

        private void initImages()
        {
            _arrowLeft = ImageHelper.GetImageFromResources("Tools.DataLogger.ArrowLeft-24.png");
            _arrowRight = ImageHelper.GetImageFromResources("Tools.DataLogger.ArrowRight-24.png");
            _circleGreen = ImageHelper.GetImageFromResources("Tools.DataLogger.CircleGreen-24.png");
            _circleBlue = ImageHelper.GetImageFromResources("Tools.DataLogger.CircleBlue-24.png");
        }

        /// <summary>
        /// Fills the signal with 200 sine samples, starting at the visual minimum minus its side
        /// margin and spaced by the axis width plus both margins divided by 200, so the last sample
        /// lands one spacing short of the right edge.
        /// </summary>
        private void drawSignal()
        {
            SignalSeries.Points.BeginUpdate();
            SignalSeries.Points.Clear();
            var delta = (AxisXWidth + 2 * AxisX.VisualRange.SideMarginsValue) / 200;
            for (int i = 0; i < 200; i++)
            {
                var x = AxisX.VisualRange.MinValueInternal - AxisX.VisualRange.SideMarginsValue + i * delta;
                SignalSeries.Points.Add(new SeriesPoint(x, Math.Sin(x)));
            }
            SignalSeries.Points.EndUpdate();
        }

        /// <summary>
        /// Every element is placed from EditValue, which is read from the axis ranges, so this must
        /// run after those ranges have been shifted.
        /// </summary>
        private void updateStartStopValue()
        {
            StartAcquisitionLine.AxisValue = AcquisitionSeries.Points[0].NumericalArgument;
            StopAcquisitionLine.AxisValue = AcquisitionSeries.Points[1].NumericalArgument;

            StopDelayValueLabel.AxisValue = EditValue;
            StopDelayValueLabel.Name = $"{EditValue:F2} s";
            // With EditValue 1.25 the value label reads "1.25 s" and the arrow labels sit at 1.75
            // and 0.75.
            IncrementLabel.AxisValue = (double)StopDelayValueLabel.AxisValue + 0.5;
            DecrementLabel.AxisValue = (double)StopDelayValueLabel.AxisValue - 0.5;

            StartLabel.AxisValue = (double)StartAcquisitionLine.AxisValue;
            StopLabel.AxisValue = (double)StopAcquisitionLine.AxisValue;
            // On the acquisition axis, -EditValue is drawn at primary 0, so the trigger label
            // lands under the trigger line.
            TriggerLabel.AxisValue = -EditValue;

            // The strip on the primary axis and the stop delay points on the acquisition axis (0
            // and -EditValue, drawn at EditValue and 0) cover the same span.
            StopDelayStrip.MinLimit.AxisValue = 0;
            StopDelayStrip.MaxLimit.AxisValue = EditValue;

            StopDelaySeries.Points[0].NumericalArgument = 0;
            StopDelaySeries.Points[1].NumericalArgument = -EditValue;
        }

        private void updateShowStopValue()
        {
            StopDelayRangeAxis.Label.Visible = IncrementLabel.Visible = DecrementLabel.Visible = _showStopValue;
        }

        /// <summary>
        /// Clearing the last X ends the drag, so the next press starts without a jump; the event is
        /// then passed on to ChartMouseUp.
        /// </summary>
        private void chartControl_MouseUp(object sender, MouseEventArgs e)
        {
            _prevX = -1;
            ChartMouseUp?.Invoke(sender, e);
        }

        public EventHandler ChartMouseUp;

        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && WindowDraggable)
            {
                if (_prevX != -1)
                {
                    // 20 is the axis span in seconds; in a 400 pixel pane a 10 pixel move gives
                    // 0.5 s, which the setter then clamps and rounds.
                    var delta = (e.X - _prevX) * 20d / DiagramSize.Width;
                    changeValue(delta);
                }

                _prevX = e.X;
            }
        }

        private void chartControl1_CustomPaint(object sender, CustomPaintEventArgs e)
        {
            // Each circle is centred on its point by subtracting half the image size; start and
            // stop use the acquisition axes at Y 0, the bottom of that 0 to 5 range.
            var coords = Diagram.DiagramToPoint((double)StopAcquisitionLine.AxisValue, 0, AcquisitionAxis, Diagram.SecondaryAxesY[0]);
            if (_circleBlue != null)
            {
                e.Graphics.DrawImage(_circleBlue,
                    new PointF(coords.Point.X - _circleBlue.Size.Width/2,
                        (float)coords.Point.Y - _circleBlue.Size.Height / 2));
            }

            coords = Diagram.DiagramToPoint((double)StartAcquisitionLine.AxisValue, 0, AcquisitionAxis, Diagram.SecondaryAxesY[0]);
            if (_circleBlue != null)
            {
                e.Graphics.DrawImage(_circleBlue,
                    new PointF(coords.Point.X - _circleBlue.Size.Width / 2,
                        (float)coords.Point.Y - _circleBlue.Size.Height / 2));
            }

            // The trigger circle sits at X 0 on the bottom of the primary Y visual range.
            coords = Diagram.DiagramToPoint(0, Diagram.AxisY.VisualRange.MinValueInternal, Diagram.AxisX, Diagram.AxisY);
            if (_circleGreen != null && ShowTriggerLine)
            {
                e.Graphics.DrawImage(_circleGreen,
                    new PointF(coords.Point.X - _circleGreen.Size.Width / 2,
                        (float)coords.Point.Y - _circleGreen.Size.Height / 2));
            }
        }

        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            var hitInfo = chartControl1.CalcHitInfo(e.Location, true);
            // Arrow labels are found by their text. Each click adds 0.01 before rounding, so with
            // a Step of 0.1 a click from 1.00 gives 1.01, which rounds back to 1.00 and changes
            // nothing.
            if (hitInfo.AxisLabelItem != null && hitInfo.AxisLabelItem.Text == "▶")
            {
                changeValue(0.01);
            }
            if (hitInfo.AxisLabelItem != null && hitInfo.AxisLabelItem.Text == "◀")
            {
                changeValue(-0.01);
            }
        }

        private void changeValue(double delta)
        {
            EditValue += delta;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Derived, not stored: primary minimum -10 and acquisition minimum -12 give 2.
        /// </summary>
        public double EditValue
        {
            get { return (double)Diagram.AxisX.WholeRange.MinValue - (double)Diagram.SecondaryAxesX[0].WholeRange.MinValue; }
            set
            {
                // Clamped, then rounded to Step: 1.234 with Step 0.01 gives 1.23. Setting the
                // current value again returns early and raises no events.
                value = Math.Min(value, _maximum);
                value = Math.Max(value, _minimum);
                value = Math.Round(value/_step)*_step;

                if (value == (double)Diagram.AxisX.WholeRange.MinValue - (double)Diagram.SecondaryAxesX[0].WholeRange.MinValue)
                {
                    return;
                }

                // Shifting the acquisition axis by the value while keeping its span equal to the
                // primary one keeps both on one scale: value 2 gives -12 to 8, so an acquisition
                // point at a is drawn at primary a + 2.
                Diagram.SecondaryAxesX[0].WholeRange.MinValue = (double)Diagram.AxisX.WholeRange.MinValue - value;
                Diagram.SecondaryAxesX[0].WholeRange.MaxValue =
                    (double)Diagram.SecondaryAxesX[0].WholeRange.MinValue +
                    (double)Diagram.AxisX.WholeRange.MaxValue - (double)Diagram.AxisX.WholeRange.MinValue;

                // The visual range is copied from the whole range so the shifted axis is shown in
                // full.
                Diagram.SecondaryAxesX[0].VisualRange.MinValue = Diagram.SecondaryAxesX[0].WholeRange.MinValue;
                Diagram.SecondaryAxesX[0].VisualRange.MaxValue = Diagram.SecondaryAxesX[0].WholeRange.MaxValue;

                // Lines and labels are moved, the control is repainted, and then PropertyChanged
                // is raised before EditValueChanged.
                updateStartStopValue();
                Refresh();
                PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(EditValue)));
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The event a two-way binding of EditValue listens to.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Start, stop, signal and window take the theme colour, while the trigger and stop delay
        /// parts use the fixed functional green; the window transparency of 220 replaces the 200
        /// set in the designer.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            StartAcquisitionLine.Color = theme.Color;
            StopAcquisitionLine.Color = theme.Color;
            TriggerLine.Color = Theme.FunctionalGreen;

            StartLabel.TextColor = theme.Color;
            StopLabel.TextColor = theme.Color;
            TriggerLabel.TextColor = Theme.FunctionalGreen;

            SignalSeries.View.Color = theme.Color;
            AcquisitionSeries.View.Color = theme.Color;
            StopDelaySeries.View.Color = Theme.FunctionalGreen;

            ((AreaSeriesView)AcquisitionSeries.View).Transparency = 220;

            StopDelayStrip.Color = Theme.FunctionalGreen;
            IncrementLabel.TextColor = DecrementLabel.TextColor = theme.Color;
        }
    }
}
