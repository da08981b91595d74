/*
 * Horizontal cursor whose value belongs to a secondary Y axis: either the one named by the view
 * model's LinkedSignalName or the axis named ModuleAxis. The anchor is placed on the primary Y
 * axis, so the cursor value is rescaled from the linked axis's visible range into the primary one.
 * The anchor's X is kept in the middle of the visible X range, so the up and down arrows and the
 * name label stay on screen. Each arrow is shown only while the value has room to move that way.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class CursorYConstantLine : CursorConstantLine
    {
        private ImageAnnotation _upArrow;

        private ImageAnnotation _downArrow;

        private TextAnnotation _title;

        public CursorYConstantLine(CursorYViewModel cursor)
            : base(cursor)
        {

        }

        public SwiftPlotDiagramAxisY AxisY => Diagram?.AxisY;

        public SwiftPlotDiagramAxisYBase ModuleAxis => SecondaryAxisYCollection.GetAxisByName("ModuleAxis");

        public SwiftPlotDiagramSecondaryAxisYCollection SecondaryAxisYCollection => Diagram?.SecondaryAxesY;

        protected override void InitSubElements()
        {
            var upArrowImage = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.ArrowDown-8.png"),
                _cursorColor);

            // The down image is used as is for the down arrow and turned half a turn for the up
            // arrow.
            upArrowImage.RotateFlip(RotateFlipType.Rotate180FlipNone);

            var downArrowImage = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.ArrowDown-8.png"),
                _cursorColor);

            _upArrow = new ImageAnnotation("arrow", upArrowImage);
            _downArrow = new ImageAnnotation("arrow", downArrowImage);
            _upArrow.Padding.All = _downArrow.Padding.All = 0;

            _downArrow.AnchorPoint = _upArrow.AnchorPoint = _dragAnchor;

            _upArrow.BackColor = _downArrow.BackColor = Color.Transparent;

            _upArrow.Border.Visibility = _downArrow.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            _upArrow.Visible = _downArrow.Visible = false;

            // Angles 90 and 270 put the arrows above and below the anchor, each 10 units away.
            _upArrow.ShapePosition = new RelativePosition(90, _arrowDistanceFromAnchor);
            _downArrow.ShapePosition = new RelativePosition(270, _arrowDistanceFromAnchor);

            /* Title initialization*/
            _title = new TextAnnotation(CursorName)
            {
                Text = CursorName,
                Font = new Font("Helvetica Neue eText Pro Light", 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0),
                TextColor = _cursorColor,
                Border = {Color = _cursorColor},
                Padding = { All = 1 },
                ShapeKind = ShapeKind.Rectangle,
                AnchorPoint = _dragAnchor,
                BackColor = Color.White
            };

            // Angle 0 puts the label beside the anchor; adding half its width places its edge, not
            // its centre, about 20 away.
            _title.ShapePosition = new RelativePosition(0, _textDistanceFromAnchor + _title.Width / 2);

            _upArrow.ZOrder = _downArrow.ZOrder = _title.ZOrder = 1;

            _chartContainer.AnnotationRepository.Add(_upArrow);
            _chartContainer.AnnotationRepository.Add(_downArrow);
            _chartContainer.AnnotationRepository.Add(_title);
        }

        protected override void ShowAvailableDirections()
        {
            if (_associatedAxis == null)
            {
                return;
            }

            // This is the same margin rule as on X: with a linked range of -50 to 50 the margin is
            // 1, so a value of 49.5 fails 49.5 < 49 and hides the up arrow, while 49.5 > -49 keeps
            // the down arrow.
            var tolerance = (_associatedAxis.VisualRange.MaxValueInternal - _associatedAxis.VisualRange.MinValueInternal) * _relativeTollerance;

            if (!Cursor.Draggable)
            {
                return;
            }

            if (Cursor.Value > _associatedAxis.VisualRange.MinValueInternal + tolerance)
            {
                _downArrow.Visible = true;
            }
            else
            {
                _downArrow.Visible = false;
            }

            if (Cursor.Value < _associatedAxis.VisualRange.MaxValueInternal - tolerance)
            {
                _upArrow.Visible = true;
            }
            else
            {
                _upArrow.Visible = false;
            }
        }

        protected override void UpdateAnchorPoint()
        {
            // With no linked axis there is no range to rescale from, so the anchor is left where
            // it was.
            if (_associatedAxis == null)
                return;

            _dragAnchor.AxisYCoordinate.AxisValue = convertToPrimaryAxisYValue(Cursor.Value);

            // Centring on the visible X range keeps the button and arrows on screen as the user
            // zooms or scrolls along X.
            _dragAnchor.AxisXCoordinate.AxisValue = ((double)Diagram.AxisX.VisualRange.MaxValue + (double)Diagram.AxisX.VisualRange.MinValue) / 2;
        }

        protected override void UpdateVisibility()
        {
            _upArrow.Visible = Cursor.Draggable;
            _downArrow.Visible = Cursor.Draggable;

            _title.Visible = Cursor.Visible;

            base.UpdateVisibility();
        }

        protected override void UpdateLinkedAxis()
        {
            // A secondary axis whose name matches LinkedSignalName wins; if none matches or it is
            // not an Axis2D, ModuleAxis is used instead.
            var theAxis = SecondaryAxisYCollection.GetElementByName((Cursor as CursorYViewModel).LinkedSignalName) as Axis2D;

            _associatedAxis = theAxis ?? ModuleAxis; // By default
        }

        private double convertToPrimaryAxisYValue(double value)
        {
            // The value is mapped by the linked axis's centre and span: with primary -10 to 10
            // (span 20) and linked 0 to 100 (span 100, centre 50), the value 75 gives (75 - 50) /
            // 100 * 20 = 5.
            var primary = AxisY.VisualRange.MaxValueInternal - AxisY.VisualRange.MinValueInternal;
            var secondary = _associatedAxis.VisualRange.MaxValueInternal - _associatedAxis.VisualRange.MinValueInternal;

            var offset = (_associatedAxis.VisualRange.MaxValueInternal + _associatedAxis.VisualRange.MinValueInternal) / 2; // secondary is centered in primary
           
            // A linked axis with no visible span would divide by zero, so the anchor goes to 0
            // instead.
            if (secondary == 0)
                return 0;

            return (value - offset) / secondary * primary;
        }

    }

}
