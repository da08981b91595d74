/*
 * Draws each visible channel of an AVChannelSet as a phasor on a polar chart, and lets the user
 * zoom the radial range and drag arrow tips to change a channel's amplitude and phase. setData
 * builds one two-point series per visible channel and styles the diagram; the drag handlers read
 * the m_pDiagram field it assigns, so it has to run first. Mouse-down records the grabbed arrow
 * and a data-units-per-pixel scale, and each mouse-move turns the pixel step into a new amplitude
 * and phase that is written to the channel set through updateDB. manageAVDataUpdate takes update
 * notifications and moves arrow points, toggles series visibility or sets the hover highlight.
 * Zoom, CenterZoom and updateSettings all copy the channel set's PolarActualRangeY into the radial
 * axis maximum.
 */
namespace ManualTest
{
    using DevExpress.XtraCharts;
    using DevExpressExtras;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using CommonControls;

    public partial class AVPolarControl : UserControl
    {
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel2;
        private Label label1;
        private PictureBox pictureBox1;
        private Label label2;
        private Panel panel1;
        private Label label3;
        private ZoomButton button_ZoomIn;
        private ZoomButton button_ZoomOut;
        private ZoomButton button_ZoomSet;
        private PhasorControl chartControl1;
        /// <summary>
        /// Polar diagram of the chart, assigned in setData; it stays null until then, and
        /// mouse-down relies on it to compute the drag scale.
        /// </summary>
        private PolarDiagram m_pDiagram;
        private AVChannelSet m_pChannelSet;
        private bool m_bDragging;
        private SeriesPoint m_pDraggedSeriesPoint;
        private Series m_pDraggedSeries;
        /// <summary>
        /// Diagram units per screen pixel, recomputed at each mouse-down on an arrow from the
        /// current axis maximum.
        /// </summary>
        private double m_dScale;
        /// <summary>
        /// Last mouse position in pixels (32–33) and the matching arrow tip in Cartesian diagram
        /// units (34–35); each drag step is measured from these and then overwrites them.
        /// </summary>
        private double m_dOldPoint_WindowsCoordinate_X;
        private double m_dOldPoint_WindowsCoordinate_Y;
        private double m_dOldPoint_DiagramCoordinate_X;
        private double m_dOldPoint_DiagramCoordinate_Y;
        private ValueType m_pOriginPoint;
        /// <summary>
        /// Arrow point currently highlighted by hover. Only manageAVDataUpdate sets it, and
        /// ObjectHotTracked compares against it so that it does not repeat hover requests for a
        /// point that is already highlighted.
        /// </summary>
        private SeriesPoint m_pHotTrackedSeriesPoint;
        private Container components;

        public AVPolarControl(AVChannelSet pChannelSet)
        {
            this.m_pChannelSet = pChannelSet;
            this.m_dOldPoint_WindowsCoordinate_X = 0.0;
            this.m_dOldPoint_WindowsCoordinate_Y = 0.0;
            this.m_dOldPoint_DiagramCoordinate_X = 0.0;
            this.m_dOldPoint_DiagramCoordinate_Y = 0.0;
            this.m_dScale = 1.0;
            this.m_pOriginPoint = null;
            this.m_bDragging = false;
            this.m_pDraggedSeriesPoint = null;
            this.m_pDraggedSeries = null;
            this.m_pHotTrackedSeriesPoint = null;
            this.InitializeComponent();
        }

        private void button_ZoomIn_Click(object sender, EventArgs e)
        {
            this.Zoom(1);
        }

        private void button_ZoomOut_Click(object sender, EventArgs e)
        {
            this.Zoom(-1);
        }

        private void button_ZoomSet_Click(object sender, EventArgs e)
        {
            this.CenterZoom();
        }

        /// <summary>
        /// Picks a radius that fits the largest default amplitude of current and voltage channels
        /// with 10% headroom, rounded up and clamped to between 1 and PolarMaxRangeY. Example: a
        /// largest amplitude of 4.3 gives 4.73, which rounds up to 5; an amplitude of 0 gives 0,
        /// which is raised to 1.
        /// </summary>
        private void CenterZoom()
        {
            double polarMaxRangeY = this.m_pChannelSet.PolarMaxRangeY;
            double maxDefaultAmplitude = Math.Max(this.m_pChannelSet.getMaxDefaultAmplitude(AVChannel.AVChannelType.AVChannelType_Current), this.m_pChannelSet.getMaxDefaultAmplitude(AVChannel.AVChannelType.AVChannelType_Voltage));
            double polarActualRangeY = Math.Ceiling(maxDefaultAmplitude * 1.1);
            if (polarActualRangeY < 1.0)
            {
                polarActualRangeY = 1.0;
            }
            else if (polarActualRangeY > polarMaxRangeY)
            {
                polarActualRangeY = polarMaxRangeY;
            }
            // Stored on the channel set so that later Zoom steps start from this value and
            // updateSettings can reapply it.
            this.m_pChannelSet.PolarActualRangeY = polarActualRangeY;
            ((PolarDiagram) this.chartControl1.Diagram).AxisY.Range.MaxValueSerializable = Convert.ToString(this.m_pChannelSet.PolarActualRangeY);
            this.chartControl1.Refresh();
        }

        /// <summary>
        /// Disposes the designer component container along with the control when called from
        /// Dispose().
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void AVPolarControl_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zoom looks only at the sign, so each wheel event changes the range by exactly 1 whatever
        /// the delta size; a delta of 0 takes the zoom-out branch.
        /// </summary>
        private void chartControl1_MouseWheel(object sender, MouseEventArgs e)
        {
            this.Zoom(e.Delta);
        }

        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            // Only points tagged "Arrow", which are the phasor tips that setData creates, can
            // start a drag; origin points and empty space cancel it.
            SeriesPoint seriesPoint = this.chartControl1.CalcHitInfo(e.Location).SeriesPoint;
            if ((seriesPoint != null) && (seriesPoint.Tag == "Arrow"))
            {
                this.m_bDragging = true;
                this.m_pDraggedSeriesPoint = seriesPoint;
                this.m_pDraggedSeries = (Series) this.chartControl1.CalcHitInfo(e.Location).Series;
                this.m_dOldPoint_WindowsCoordinate_X = e.X;
                this.m_dOldPoint_WindowsCoordinate_Y = e.Y;
                // Converts the tip from polar form (amplitude, angle in degrees) to Cartesian form
                // so that drag steps can be added linearly; for example, amplitude 2 at 90° gives
                // (0, 2).
                this.m_dOldPoint_DiagramCoordinate_X = seriesPoint.Values[0] * Math.Cos((seriesPoint.NumericalArgument * Math.PI) / 180.0);
                this.m_dOldPoint_DiagramCoordinate_Y = seriesPoint.Values[0] * Math.Sin((seriesPoint.NumericalArgument * Math.PI) / 180.0);
                // Measures the horizontal pixel distance between the centre and the point at the
                // maximum radius, at argument 0. Example: a range of 5 spanning 200 px gives a
                // scale of 0.025 units per pixel.
                ControlCoordinates centre = this.m_pDiagram.DiagramToPoint(0.0, 0.0);
                ControlCoordinates edge = this.m_pDiagram.DiagramToPoint(0.0, (double) this.m_pDiagram.AxisY.Range.MaxValue);
                int pixels = edge.Point.X - centre.Point.X;
                this.m_dScale = ((double) this.m_pDiagram.AxisY.Range.MaxValue) / pixels;
            }
            else
            {
                // A click anywhere other than an arrow clears any drag state.
                this.m_bDragging = false;
                this.m_pDraggedSeriesPoint = null;
                this.m_pDraggedSeries = null;
            }
        }

        private void chartControl1_MouseEnter(object sender, EventArgs e)
        {
        }

        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            if (this.m_bDragging)
            {
                // Moves the tip by the pixel delta times the scale. Y is subtracted because screen
                // Y grows downward. Example: with a scale of 0.025, moving 40 px right and 20 px
                // up from (1, 1) gives (2, 1.5).
                double x = this.m_dOldPoint_DiagramCoordinate_X + (this.m_dScale * (e.X - this.m_dOldPoint_WindowsCoordinate_X));
                double y = this.m_dOldPoint_DiagramCoordinate_Y - (this.m_dScale * (e.Y - this.m_dOldPoint_WindowsCoordinate_Y));
                AVChannel pChannel = this.m_pChannelSet[this.m_pDraggedSeries.Name];
                // The amplitude is the distance of the new tip from the centre.
                double amplitude = Math.Sqrt(Math.Pow(x, 2.0) + Math.Pow(y, 2.0));
                double pPhase = 0.0;
                // Atan only covers −90° to 90°, so x = 0 is handled separately as ±90°, and x < 0
                // adds 180°; the final phase falls in −90° to 270°. Example: (−1, 1) gives
                // atan(−1) = −45°, then −45° + 180° = 135°.
                if (x != 0.0)
                {
                    pPhase = Math.Atan(y / x);
                }
                else
                {
                    pPhase = (y >= 0.0) ? Math.PI / 2 : -Math.PI / 2;
                }
                if (x < 0.0)
                {
                    pPhase += Math.PI;
                }
                pPhase = (pPhase * 180.0) / Math.PI;
                // The chart point is not moved here; manageAVDataUpdate moves arrow points when it
                // receives value updates.
                this.m_pChannelSet.updateDB(this.m_pDraggedSeries.Name, amplitude, pPhase, AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase);
                // The current position becomes the new reference, so the next move event adds only
                // the step since this one.
                this.m_dOldPoint_WindowsCoordinate_X = e.X;
                this.m_dOldPoint_WindowsCoordinate_Y = e.Y;
                this.m_dOldPoint_DiagramCoordinate_X = x;
                this.m_dOldPoint_DiagramCoordinate_Y = y;
            }
        }

        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.m_bDragging)
            {
                this.m_bDragging = false;
                this.m_pDraggedSeriesPoint = null;
                this.m_pDraggedSeries = null;
            }
        }

        /// <summary>
        /// Hover is ignored while dragging. Entering a new arrow requests a hover for its series,
        /// and leaving all arrows while one is highlighted sends a null name to clear it.
        /// </summary>
        private void chartControl1_ObjectHotTracked(object sender, HotTrackEventArgs e)
        {
            if (((e.HitInfo.SeriesPoint != null) && (e.HitInfo.SeriesPoint.Tag == "Arrow")) && !this.m_bDragging)
            {
                if (this.m_pHotTrackedSeriesPoint != e.HitInfo.SeriesPoint)
                {
                    this.m_pChannelSet.updateDB(((Series) e.HitInfo.Series).Name, AVDataUpdateType.AVDataUpdateType_Hover);
                }
            }
            else if ((this.m_pHotTrackedSeriesPoint != null) && !this.m_bDragging)
            {
                this.m_pChannelSet.updateDB(null, AVDataUpdateType.AVDataUpdateType_Hover);
            }
        }

        /// <summary>
        /// Focusing the chart lets it receive mouse-wheel events for zooming.
        /// </summary>
        private void general_MouseClick(object sender, MouseEventArgs e)
        {
            Debug.Print("general_MouseClick");
            this.chartControl1.Focus();
        }

        public void manageAVDataUpdate(object sender, AVDataUpdateArgs e)
        {
            bool refresh = false;
            AVChannel channel = null;
            Series series = null;
            SeriesPoint point = null;
            // Value-type updates (amplitude, absolute amplitude, amplitude and phase, phase) take the
            // else branch and redraw the data. Hover and visibility updates are handled here
            // without refreshing the data.
            if ((((e.m_eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Amplitude) && (e.m_eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Amplitude_Absolute)) && (e.m_eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Amplitude_And_Phase)) && (e.m_eAVDataUpdateType != AVDataUpdateType.AVDataUpdateType_Phase))
            {
                if (e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Hover)
                {
                    // A non-empty collection names the hovered channel, and only its first entry
                    // is used; an empty collection clears the highlight.
                    if (e.m_pCollection.Count > 0)
                    {
                        AVChannel hoveredChannel = e.m_pCollection[0];
                        Series hoveredSeries = this.chartControl1.Series[hoveredChannel.Name];
                        if (hoveredSeries != null)
                        {
                            // Index 1 is the arrow tip, because setData adds the origin first and
                            // the tip second. Invalidate repaints the highlight without reloading
                            // series data.
                            this.m_pHotTrackedSeriesPoint = hoveredSeries.Points[1];
                            this.chartControl1.Invalidate();
                            refresh = false;
                        }
                        return;
                    }
                    if (this.m_pHotTrackedSeriesPoint != null)
                    {
                        this.m_pHotTrackedSeriesPoint = null;
                        this.chartControl1.Invalidate();
                        refresh = false;
                    }
                    return;
                }
                if (e.m_eAVDataUpdateType == AVDataUpdateType.AVDataUpdateType_Visibility)
                {
                    // Only the first channel is applied. A channel that was invisible when setData
                    // ran has no series, so making it visible later shows nothing.
                    channel = e.m_pCollection[0];
                    series = this.chartControl1.Series[channel.Name];
                    if (series != null)
                    {
                        series.Visible = channel.IsVisible;
                    }
                    refresh = false;
                }
            }
            else
            {
                // For each changed channel, the tip's argument becomes the main shift in degrees
                // and its value becomes the main amplitude. Channels without a series are skipped
                // and do not trigger a refresh.
                foreach (AVChannel changedChannel in e.m_pCollection)
                {
                    series = this.chartControl1.Series[changedChannel.Name];
                    if (series != null)
                    {
                        point = series.Points[1];
                        point.Argument = Convert.ToString(changedChannel.getMainShift());
                        point.Values[0] = changedChannel.getMainAmplitude();
                        refresh = true;
                    }
                }
            }
            // RefreshData reloads the edited points before the control is redrawn.
            if (refresh)
            {
                this.chartControl1.RefreshData();
                this.chartControl1.Refresh();
            }
        }

        /// <summary>
        /// A positive value zooms in by lowering the range by 1, with a floor of 1; any other value
        /// zooms out by raising it by 1, capped at PolarMaxRangeY. Example: a range of 3 zooms in
        /// to 2, and a range already at 1 stays at 1.
        /// </summary>
        private void Zoom(int nValue)
        {
            if (nValue > 0)
            {
                this.m_pChannelSet.PolarActualRangeY -= 1.0;
                if (this.m_pChannelSet.PolarActualRangeY < 1.0)
                {
                    this.m_pChannelSet.PolarActualRangeY = 1.0;
                }
            }
            else
            {
                this.m_pChannelSet.PolarActualRangeY += 1.0;
                if (this.m_pChannelSet.PolarActualRangeY > this.m_pChannelSet.PolarMaxRangeY)
                {
                    this.m_pChannelSet.PolarActualRangeY = this.m_pChannelSet.PolarMaxRangeY;
                }
            }
            ((PolarDiagram) this.chartControl1.Diagram).AxisY.Range.MaxValueSerializable = Convert.ToString(this.m_pChannelSet.PolarActualRangeY);
            this.chartControl1.Refresh();
        }

        /// <summary>
        /// Each visible channel gets a polar-line series named after the channel, with an origin
        /// point (argument 0, value 0) and a tip at (main shift, main amplitude), so the line drawn
        /// between them forms the phasor arrow.
        /// </summary>
        public void setData()
        {
            Series series;
            for (int i = 0; i < AVChannelSet.MAX_CHANNELS_NUMBER; i++)
            {
                if (this.m_pChannelSet[i].IsVisible)
                {
                    series = new Series("Series", ViewType.PolarLine);
                    series.Name = this.m_pChannelSet[i].Name;
                    series.ArgumentScaleType = ScaleType.Numerical;
                    series.ValueScaleType = ScaleType.Numerical;
                    double[] pValues = new double[] { 0.0 };
                    SeriesPoint point = new SeriesPoint(0, pValues);
                    point.Tag = "Origin";
                    series.Points.Add(point);
                    pValues = new double[] { this.m_pChannelSet[i].getMainAmplitude() };
                    point = new SeriesPoint(this.m_pChannelSet[i].getMainShift(), pValues);
                    point.Tag = "Arrow";
                    series.Points.Add(point);
                    series.Label.Visible = false;
                    this.chartControl1.Series.Add(series);
                }
            }
            // The as-cast leaves m_pDiagram null if the chart's diagram is not polar, and styling
            // is then skipped.
            this.m_pDiagram = this.chartControl1.Diagram as PolarDiagram;
            if (this.m_pDiagram != null)
            {
                this.m_pDiagram.FillStyle.FillMode = FillMode.Solid;
                this.m_pDiagram.BackColor = Color.FromArgb(0, 0, 0);
                this.m_pDiagram.BorderVisible = false;
                this.m_pDiagram.BorderColor = Color.FromArgb(0x27, 0x27, 0x27);
                this.m_pDiagram.StartAngleInDegrees = 270.0;
                this.m_pDiagram.AxisX.GridLines.Visible = true;
                this.m_pDiagram.AxisX.GridLines.Color = Color.FromArgb(0x27, 0x27, 0x27);
                // Grid rings every 1 unit match the 1-unit zoom steps.
                this.m_pDiagram.AxisY.GridSpacing = 1.0;
                this.m_pDiagram.AxisY.GridSpacingAuto = false;
                this.m_pDiagram.AxisY.Interlaced = true;
                this.m_pDiagram.AxisY.InterlacedColor = Color.FromArgb(0, 0, 0);
                this.m_pDiagram.AxisY.GridLines.Visible = true;
                this.m_pDiagram.AxisY.GridLines.MinorVisible = false;
                this.m_pDiagram.AxisY.GridLines.Color = Color.FromArgb(0x27, 0x27, 0x27);
                // Fixing the radial axis at 0 to PolarActualRangeY, with Auto off, keeps the scale
                // constant while amplitudes change during a drag.
                this.m_pDiagram.AxisY.Range.SetMinMaxValues(0, Convert.ToString(this.m_pChannelSet.PolarActualRangeY));
                this.m_pDiagram.AxisY.Range.Auto = false;
            }
            this.m_pDiagram = this.chartControl1.Diagram as PolarDiagram;
            // The control hides itself when no channel was visible.
            if (this.chartControl1.Series.Count == 0)
            {
                base.Hide();
            }
        }

        /// <summary>
        /// Reapplies the channel set's PolarActualRangeY to the axis after that value has changed
        /// outside this control.
        /// </summary>
        public void updateSettings()
        {
            PolarDiagram diagram = this.chartControl1.Diagram as PolarDiagram;
            if (diagram != null)
            {
                diagram.AxisY.Range.MaxValueSerializable = Convert.ToString(this.m_pChannelSet.PolarActualRangeY);
                this.chartControl1.Refresh();
            }
        }
    }
}
