/*
 * Vertical cursor for the X axis. It adds left and right arrow annotations and a name label around
 * the shared drag anchor, and keeps that anchor at the cursor's X value with a Y value of 0. Each
 * arrow shows only while the cursor has room to move that way within the visible X range.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using EkipConnect.Helpers;

namespace EkipConnect.Modules.Tools.DataViewing
{
    public class CursorXConstantLine : CursorConstantLine
    {
        private ImageAnnotation _rightArrow;

        private ImageAnnotation _leftArrow;

        private TextAnnotation _title;

        public CursorXConstantLine(CursorXViewModel cursor)
            : base(cursor)
        {
            
        }

        public SwiftPlotDiagramAxisX AxisX => Diagram?.AxisX;

        protected override void InitSubElements()
        {
            // One down-pointing image, colored like the line, is rotated a quarter turn each way
            // to make the left and right arrows.
            var leftArrowImage = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.ArrowDown-8.png"),
                _cursorColor);

            leftArrowImage.RotateFlip(RotateFlipType.Rotate90FlipNone);

            var rightArrowImage = ImageColorizer.GetColoredImage(ImageHelper.GetImageFromResources("Tools.DataViewer.ArrowDown-8.png"),
                _cursorColor);

            rightArrowImage.RotateFlip(RotateFlipType.Rotate270FlipNone);

            _leftArrow = new ImageAnnotation("arrow", leftArrowImage);
            _rightArrow = new ImageAnnotation("arrow", rightArrowImage);

            _leftArrow.Padding.All = _rightArrow.Padding.All = 0;

            _rightArrow.AnchorPoint = _leftArrow.AnchorPoint = _dragAnchor;

            _leftArrow.BackColor = _rightArrow.BackColor = Color.Transparent;

            _leftArrow.Border.Visibility = _rightArrow.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;
            _leftArrow.Visible = _rightArrow.Visible = false;

            // Angle 180 puts the left arrow on the left and angle 0 puts the right arrow on the
            // right, each 10 units from the anchor.
            _leftArrow.ShapePosition = new RelativePosition(180, _arrowDistanceFromAnchor);
            _rightArrow.ShapePosition = new RelativePosition(0, _arrowDistanceFromAnchor);

            /* Title initialization*/
            _title = new TextAnnotation(CursorName)
            {
                Text = CursorName,
                Font = new Font("Helvetica Neue eText Pro Light", 7.25f, FontStyle.Bold, GraphicsUnit.Point, 0),
                TextColor = _cursorColor,
                Border = { Color = _cursorColor },
                Padding = { All = 1 },
                ShapeKind = ShapeKind.Rectangle,
                AnchorPoint = _dragAnchor,
                BackColor = Color.White
            };

            // Angle 90 puts the label on the vertical through the anchor; adding half its height
            // keeps a gap of about 20 between the anchor and the label's edge rather than its
            // centre.
            _title.ShapePosition = new RelativePosition(90, _textDistanceFromAnchor + _title.Height / 2);

            _leftArrow.ZOrder = _rightArrow.ZOrder = _title.ZOrder = 1;

            _chartContainer.AnnotationRepository.Add(_leftArrow);
            _chartContainer.AnnotationRepository.Add(_rightArrow);
            _chartContainer.AnnotationRepository.Add(_title);
        }

        protected override void ShowAvailableDirections()
        {
            if (_associatedAxis == null)
            {
                return;
            }

            // With a visible range of 0 to 200 the margin is 2: a cursor at 199 fails 199 < 198
            // and hides the right arrow, while 199 > 2 keeps the left one.
            var tolerance = (_associatedAxis.VisualRange.MaxValueInternal - _associatedAxis.VisualRange.MinValueInternal) * _relativeTollerance;

            if (!Cursor.Draggable)
            {
                return;
            }

            if (Cursor.Value < _associatedAxis.VisualRange.MaxValueInternal - tolerance)
            {
                _rightArrow.Visible = true;
            }
            else
            {
                _rightArrow.Visible = false;
            }

            if (Cursor.Value > _associatedAxis.VisualRange.MinValueInternal + tolerance)
            {
                _leftArrow.Visible = true;
            }
            else
            {
                _leftArrow.Visible = false;
            }
        }

        protected override void UpdateAnchorPoint()
        {
            // Y is fixed at 0, so the button and arrows stay at that level wherever the cursor
            // moves along X.
            _dragAnchor.AxisXCoordinate.AxisValue = Cursor.Value;
            _dragAnchor.AxisYCoordinate.AxisValue = 0;
        }

        protected override void UpdateVisibility()
        {
            // Arrows start out matching the draggable state; when the cursor is draggable, the
            // base call then hides any arrow pointing toward an edge through
            // ShowAvailableDirections.
            _rightArrow.Visible = Cursor.Draggable;
            _leftArrow.Visible = Cursor.Draggable;

            _title.Visible = Cursor.Visible;

            base.UpdateVisibility();
        }

        protected override void UpdateLinkedAxis()
        {
            // This is the diagram's X axis, or null when no chart or swift-plot diagram is set, in
            // which case ShowAvailableDirections does nothing.
            _associatedAxis = AxisX;
        }
    }
}
