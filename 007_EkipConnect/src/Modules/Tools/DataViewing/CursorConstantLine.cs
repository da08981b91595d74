/*
 * Draws a draggable chart cursor as a dotted orange constant line plus a round drag button, with
 * one anchor point that the subclasses also use for their arrows and title. Assigning ChartControl
 * runs the setup: styling, creating the button and anchor, the subclass's InitSubElements, a first
 * UpdateConstantLine, then hooking chart events. Afterwards, view-model changes and zoom, scroll
 * or range changes keep the value, pane, visibility and anchor in step. A left-button press on the
 * button followed by mouse moves drags the value until mouse up.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public abstract class CursorConstantLine : ConstantLine
    {
        private const int _thickness = 2;

        /// <summary>
        /// Set only by a press on the drag button and cleared by any mouse up.
        /// </summary>
        private bool isPressed;

        private string _cursorName = string.Empty;

        /// <summary>
        /// Fraction of the visible axis range kept as a margin at each end before a direction arrow
        /// is hidden.
        /// </summary>
        protected const double _relativeTollerance = 0.01;

        protected const int _arrowDistanceFromAnchor = 10;

        protected const int _textDistanceFromAnchor = 20;

        protected ImageAnnotation _dragButtonAnnotation;

        protected PaneAnchorPoint _dragAnchor;

        protected Axis2D _associatedAxis;

        protected ChartControl _chartContainer;

        protected readonly Color _cursorColor = Color.FromArgb(245, 89, 0);

        public CursorViewModel Cursor { get; }

        public ChartControl ChartControl
        {
            get => _chartContainer;
            set
            {
                // Assigning a chart builds the annotations and hooks the events, so nothing is
                // drawn or dragged until this is set.
                _chartContainer = value;

                initConstantLine();
            }
        }

        public string CursorName
        {
            get => _cursorName;
            set => _cursorName = value;
        }

        protected SwiftPlotDiagram Diagram => _chartContainer?.Diagram as SwiftPlotDiagram;

        protected CursorConstantLine(CursorViewModel cursor)
        {
            this.Cursor = cursor;

            cursor.PropertyChanged += (s, e) => onCursorPropertyChanged();
        }

        private void initConstantLine()
        {
            Color = _cursorColor;
            LineStyle.DashStyle = DashStyle.Dot;
            LineStyle.LineJoin = System.Drawing.Drawing2D.LineJoin.Round;
            LineStyle.Thickness = _thickness;
            ShowInLegend = false;
            LegendText = string.Empty;

            CursorName = Cursor.Name;

            var image = ImageHelper.GetImageFromResources("Tools.DataViewer.Circles-white-filled-16-orange.png");

            // The anchor is made before InitSubElements because the subclasses pin their arrows
            // and title to it, so moving it moves them all.
            _dragButtonAnnotation = new ImageAnnotation("", image)
            {
                ZOrder = 2,
                Padding = { All = 0 },
                BackColor = Color.Transparent,
                Border = { Visibility = DevExpress.Utils.DefaultBoolean.False },
                AnchorPoint = _dragAnchor = new PaneAnchorPoint(),
                ShapePosition = new RelativePosition(0, 0)
            };

            _chartContainer.AnnotationRepository.Add(_dragButtonAnnotation);

            InitSubElements();

            // This must follow InitSubElements, since the subclasses' visibility code touches
            // their arrows and title.
            UpdateConstantLine();

            subscribeToChartEvents();
        }

        private void subscribeToChartEvents()
        {
            _chartContainer.MouseDown += Chart_MouseDown;
            _chartContainer.MouseMove += Chart_MouseMove;
            _chartContainer.MouseUp += (s, e) => isPressed = false;
            _chartContainer.Zoom += (s, e) =>
            {
                UpdateVisibility();
                UpdateAnchorPoint();
            };
            
            _chartContainer.Scroll += (s, e) =>
            {
                UpdateVisibility();
                UpdateAnchorPoint();
            };

            _chartContainer.AxisVisualRangeChanged += (s, e) =>
            {
                UpdateVisibility();
                UpdateAnchorPoint();
            };
        }

        private void onCursorPropertyChanged() => UpdateConstantLine();

        protected abstract void UpdateLinkedAxis();

        protected abstract void InitSubElements();

        protected abstract void ShowAvailableDirections();

        protected abstract void UpdateAnchorPoint();

        public void UpdateConstantLine()
        {
            // The axis is refreshed first so that visibility and anchor placement use it.
            UpdateLinkedAxis();

            AxisValue = Cursor.Value;

            CursorName = Cursor.Name;

            // The pane named SecondPane is used when InSecondPane is set; otherwise the default
            // pane is used.
            _dragAnchor.Pane = Cursor.InSecondPane ? Diagram.Panes["SecondPane"] : Diagram.DefaultPane;

            UpdateVisibility();

            UpdateAnchorPoint();
        }

        protected virtual void UpdateVisibility()
        {
            Visible = Cursor.Visible;

            _dragButtonAnnotation.Visible = Cursor.Draggable;

            if (Cursor.Draggable)
            {
                ShowAvailableDirections();
            }
        }

        private void Chart_MouseMove(object sender, MouseEventArgs e)
        {
            if (isPressed && Cursor.Draggable && e.Button == MouseButtons.Left)
            {
                UpdateLinkedAxis();

                // If the pixel position gives no value on the linked axis, the cursor keeps its
                // value.
                var diagramPoint = Diagram.PointToDiagram(e.Location);

                if (diagramPoint.GetAxisValue(_associatedAxis) is AxisValue axisValue)
                {
                    Cursor.Value = axisValue.NumericalValue;

                    // refresh chart
                    ChartControl.Refresh();
                }
            }
        }

        private void Chart_MouseDown(object sender, MouseEventArgs e)
        {
            // Presses anywhere else on the chart do not start a drag.
            if (_chartContainer.CalcHitInfo(e.Location, true).Annotation == _dragButtonAnnotation)
            {
                isPressed = true;
            }
        }
    }
}
