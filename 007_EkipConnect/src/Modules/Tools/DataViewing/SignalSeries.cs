/*
 * Keeps a DevExpress SwiftPlot series and a text annotation in step with a signal view model, and
 * hit-tests the drawn line against the mouse. Assigning ChartControl builds the annotation,
 * subscribes to the signal's PropertyChanged and applies the signal's current state. From then on,
 * each property change reruns updateSeries, which copies name, visibility and line style, then
 * sets the Y axis range and places the annotation. IsNear maps a mouse position to axis values and
 * checks it against each segment of the plotted polyline. Clear detaches the annotation,
 * unsubscribes and sets a flag that makes later updates do nothing.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using EkipConnect.Core;
using EkipConnect.Properties;
using static System.Math;
using GraphicsUnit = System.Drawing.GraphicsUnit;
using StringAlignment = System.Drawing.StringAlignment;

#endregion

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class SignalSeries : Series
    {
        #region General Purpose

        /// <summary>
        /// Fraction of the visible axis span used as the hit tolerance in IsNear; e.g. an X range
        /// of 0 to 200 gives a horizontal tolerance of 2.
        /// </summary>
        private const double _relativeMouseError = .01;

        private TextAnnotation _annotation;
        private SeriesPoint _suitedAnchorPoint;
        private ChartControl _chartContainer;

        /// <summary>
        /// Set only by Clear; once true, updateSeries returns at once, so AxisY assignments after
        /// Clear change nothing.
        /// </summary>
        private bool _cleaned;

        /// <summary>
        /// No annotation exists yet; the AxisY and SuitedAnchorPoint setters use _annotation, so
        /// ChartControl must be assigned before them.
        /// </summary>
        public SignalSeries(SignalViewModelBase signal) : base(signal.Name, ViewType.SwiftPlot)
        {
            Signal = signal;
        }

        private SwiftPlotDiagram Diagram => _chartContainer?.Diagram as SwiftPlotDiagram;
        private RelativePosition AnnotationPosition => (_annotation?.ShapePosition as RelativePosition);

        public ChartControl ChartControl
        {
            get { return _chartContainer; }
            // Each assignment creates a fresh annotation and adds another PropertyChanged
            // subscription to the signal.
            set
            {
                _chartContainer = value;
                initSeries();
            }
        }

        public SwiftPlotSeriesView View => base.View as SwiftPlotSeriesView;

        public SignalViewModelBase Signal { get; }

        public SwiftPlotDiagramAxisYBase AxisY
        {
            get { return View.AxisY; }
            set
            {
                View.AxisY = value;
                updateSeries();
            }
        }

        /// <summary>
        /// Window of VerticalSpacings divisions on each side, shifted by the negated offset; with 4
        /// spacings, DivAmplitude 2 and Offset 1 it spans -9 to 7.
        /// </summary>
        public double DisplayMin => -DataViewerConstants.VerticalSpacings * Signal.DivAmplitude - Signal.Offset;

        public double DisplayMax => DataViewerConstants.VerticalSpacings * Signal.DivAmplitude - Signal.Offset;

        public SeriesPoint SuitedAnchorPoint
        {
            get { return _suitedAnchorPoint; }
            // Rebuilds the annotation anchor from the new point and re-runs placement, which may
            // add the annotation to the chart on first set.
            set
            {
                _suitedAnchorPoint = value;
                onAnchorPointChanged();
            }
        }

        #endregion
        
        #region Series Management

        private void initSeries()
        {
            _annotation = new TextAnnotation(Signal.Name, Signal.DisplayName);
            _annotation.ShapeKind = ShapeKind.Rectangle;
            _annotation.ConnectorStyle = AnnotationConnectorStyle.Tail;
            _annotation.TextAlignment = StringAlignment.Center;
            _annotation.ConnectorStyle = AnnotationConnectorStyle.Line;
            // Angle 90 with a connector as long as the annotation is tall; updateAnnotation may
            // later switch the angle to 270.
            _annotation.ShapePosition = new RelativePosition(90, _annotation.Height);
            _annotation.Font = new Font("Helvetica Neue eText Pro Light", 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Signal.PropertyChanged += onPropertyChanged;
            updateSeries();
        }
        private void onPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            updateSeries();
        }
        private void updateSeries()
        {
            if (_cleaned)
                return;

            Name = Signal.Name;
            Visible = Signal.Visible;
            View.Color = Signal.Color;
            View.LineStyle.DashStyle = Signal.DashStyle;
            View.LineStyle.Thickness = Signal.Thickness;

            updateAxisY();
            updateAnnotation();
        }

        private void updateAxisY()
        {
            if (AxisY == null)
                return;

            // Manual mode fixes both the whole and the visual range to DisplayMin..DisplayMax with
            // no side margins, and shows the axis only while the signal is selected.
            if (Signal.AutoAxis == false)
            {
                AxisY.WholeRange.Auto = false;
                AxisY.WholeRange.AutoSideMargins = false;
                AxisY.WholeRange.SideMarginsValue = 0;
                AxisY.WholeRange.MinValue = DisplayMin;
                AxisY.WholeRange.MaxValue = DisplayMax;
                AxisY.VisualRange.Auto = false;
                AxisY.VisualRange.AutoSideMargins = false;
                AxisY.VisualRange.SideMarginsValue = 0;
                AxisY.VisualRange.MinValue = DisplayMin;
                AxisY.VisualRange.MaxValue = DisplayMax;
                AxisY.Visibility = Signal.Selected ? DefaultBoolean.True : DefaultBoolean.False;
            }
            else
            {
                AxisY.WholeRange.Auto = true;
                AxisY.WholeRange.AutoSideMargins = false;
                AxisY.WholeRange.SideMarginsValue = 0;
                AxisY.VisualRange.Auto = true;
                AxisY.VisualRange.AutoSideMargins = false;
                AxisY.VisualRange.SideMarginsValue = 0;
                AxisY.Visibility = DefaultBoolean.True;
            }

            // Cursor lines on this axis are refreshed after the range changes so they match the
            // new scale.
            foreach (var cons in AxisY.ConstantLines.OfType<CursorYConstantLine>())
            {
                cons.UpdateConstantLine();
            }
        }
        private void onAnchorPointChanged()
        {
            _annotation.AnchorPoint = new SeriesPointAnchorPoint(_suitedAnchorPoint);
            updateAnnotation();
        }

        private void updateAnnotation()
        {
            // The annotation is added only when a chart and an anchor point both exist; the
            // Contains check keeps repeated updates from adding it twice.
            if (_chartContainer != null && _chartContainer.AnnotationRepository.Contains(_annotation) == false && SuitedAnchorPoint != null)
            {
                _chartContainer.AnnotationRepository.Add(_annotation);
            }

            _annotation.Visible = Signal.Visible && Signal.HasAnnotation;
            _annotation.TextColor = Signal.Color;
            _annotation.Border.Color = Signal.Color;
            _annotation.Border.Thickness = Signal.Thickness;

            if (_annotation.Visible)
            {
                // If the anchor value lies in the top 5% of the visible Y range, the connector
                // angle flips to 270. For example, a range of 0..10 gives a margin of 0.5, so 9.7
                // takes 270 and 9 takes 90.
                if ((_annotation.AnchorPoint is SeriesPointAnchorPoint anchorPoint) && AxisY != null)
                {
                    var relativeMargin = .05;
                    var realMargin = ((double)AxisY.VisualRange.MaxValue - (double)AxisY.VisualRange.MinValue) * relativeMargin;

                    var seriesValue = anchorPoint.SeriesPoint.Values[0];

                    if ((double)AxisY.VisualRange.MaxValue - realMargin < seriesValue)
                    {
                        AnnotationPosition.Angle = 270;
                    }
                    else
                    {
                        AnnotationPosition.Angle = 90;
                    }
                }
            }
        }

        private void unsubscribeFromPropertyChanged()
        {
            Signal.PropertyChanged -= onPropertyChanged;
        }

        #endregion
        
        #region Utils

        /// <summary>
        /// Returns true for the first segment between consecutive points that is within tolerance.
        /// It returns false when there is no diagram, when the mouse cannot be mapped to both axes,
        /// or when there are fewer than two points.
        /// </summary>
        public bool IsNear(Point mousePosition)
        {
            if (Diagram == null)
                return false;

            if (Diagram.PointToDiagram(mousePosition).GetAxisValue(View.AxisX) == null ||
                Diagram.PointToDiagram(mousePosition).GetAxisValue(View.AxisY) == null)
                return false;


            var workingPoint = new
            {
                Argument = Diagram.PointToDiagram(mousePosition).GetAxisValue(View.AxisX).NumericalValue,
                Value = Diagram.PointToDiagram(mousePosition).GetAxisValue(View.AxisY).NumericalValue
            };

            var hMaxError = ((double)View.AxisX.VisualRange.MaxValue - (double)View.AxisX.VisualRange.MinValue) * _relativeMouseError;
            var vMaxError = ((double)View.AxisY.VisualRange.MaxValue - (double)View.AxisY.VisualRange.MinValue) * _relativeMouseError;
            for (int i = 1; i < Points.Count; i++)
            {
                var thisPoint = new
                {
                    Argument = Points[i].NumericalArgument,
                    Value = Points[i].Values[0]
                };


                var lastPoint = new
                {
                    Argument = Points[i - 1].NumericalArgument,
                    Value = Points[i - 1].Values[0]
                };


                // Skips segments whose bounding box, widened by the tolerances, does not contain
                // the mouse.
                if (workingPoint.Argument > Max(lastPoint.Argument, thisPoint.Argument) + hMaxError ||
                    workingPoint.Argument < Min(lastPoint.Argument, thisPoint.Argument) - hMaxError ||
                    workingPoint.Value > Max(lastPoint.Value, thisPoint.Value) + vMaxError ||
                    workingPoint.Value < Min(lastPoint.Value, thisPoint.Value) - vMaxError)
                    continue;


                // For a sloped segment, a perpendicular is dropped from the mouse onto the
                // segment's line. The line's value at that foot is then compared with the mouse
                // value. For (0,0)-(2,2) and mouse (1,1.2): slope 1, perpendicular offset 2.2,
                // foot argument 1.1, gap 0.1 against vMaxError.
                if (thisPoint.Argument - lastPoint.Argument != 0)
                {
                    var slope = (thisPoint.Value - lastPoint.Value) / (thisPoint.Argument - lastPoint.Argument);
                    var offset = lastPoint.Value - slope * lastPoint.Argument;


                    if (slope != 0)
                    {
                        var perpendicularSlope = -1 / slope;

                        var perpendicularOffset = workingPoint.Value - perpendicularSlope * workingPoint.Argument;

                        var crossPointArg = (offset - perpendicularOffset) / (perpendicularSlope - slope);

                        if (Abs(slope * crossPointArg + offset - workingPoint.Value) < vMaxError)
                            return true;
                    }
                    else
                    {
                        // A horizontal segment needs only the vertical gap.
                        if (Abs(lastPoint.Value - workingPoint.Value) < vMaxError)
                            return true;
                    }
                }
                else
                {
                    // Equal arguments make a vertical segment, so only the horizontal gap is
                    // tested.
                    if (Abs(lastPoint.Argument - workingPoint.Argument) < hMaxError)
                        return true;
                }

            }

            return false;
        }

        #endregion

        /// <summary>
        /// Removes the annotation if present, stops listening to the signal and drops the chart
        /// reference; the series is inert afterwards.
        /// </summary>
        public void Clear()
        {
            if (_chartContainer != null && _chartContainer.AnnotationRepository.Contains(_annotation))
            {
                _chartContainer.AnnotationRepository.Remove(_annotation);
            }
            this.unsubscribeFromPropertyChanged();
            this._chartContainer = null;
            _cleaned = true;
        }
    }
}
