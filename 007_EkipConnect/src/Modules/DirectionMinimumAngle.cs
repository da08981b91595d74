/*
 * A WinForms control that lets the user pick one angle from a fixed list by dragging handles on a
 * DevExpress polar chart, and draws a region mirrored about both axes. The chart holds five series
 * in fixed order: two wedge-shaped areas (0 and 1), two axis lines (2 and 3) and an optional
 * phasor (4), and most members index into that order. A mouse press near one of four edge handles
 * starts a drag. Each move turns the accumulated drag position into a phase, snaps it to the
 * nearest list entry and sets SelectedIndex. That raises both change events and moves every handle
 * through updateRegion. Arrows and handle markers are painted by hand in CustomPaint and are not
 * drawn by the series views.
 */
using DevExpress.Utils.Drawing;
using DevExpress.XtraCharts;
using EkipConnect.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace EkipConnect.Modules
{
    public partial class DirectionMinimumAngle : ThemedControl
    {
        #region Fields

        /// <summary>
        /// Last mouse location in control pixels, written by every press and move and read by
        /// MousePositionInDiagram.
        /// </summary>
        private Point _mousePosition;
        /// <summary>
        /// Cached last valid diagram coordinate; it is kept when a conversion comes back empty.
        /// </summary>
        private Point _mousePositionInDiagram;
        /// <summary>
        /// The handle grabbed on mouse press, or null when no drag is active; MouseMove does
        /// nothing while it is null.
        /// </summary>
        private SeriesPoint _draggedSeriesPoint;
        private Color _markerColor;
        /// <summary>
        /// The drag state is kept twice: the last mouse position in window pixels (w) and the
        /// matching unsnapped Cartesian position in diagram units (d), so the moves add up even
        /// though the region snaps.
        /// </summary>
        private double oldPoint_wX;
        private double oldPoint_wY;
        private double oldPoint_dX;
        private double oldPoint_dY;
        /// <summary>
        /// Diagram units per pixel, refreshed on every paint by calculateCircle and used to turn
        /// pixel deltas into diagram deltas.
        /// </summary>
        private double scale;
        private int _selectedIndex;
        private AngleItemCollection _angleCollection = new AngleItemCollection();

        #endregion Fields

        #region Constructors

        /// <summary>
        /// The control height is pinned to 240 and the width is left free. The start angle of -90
        /// rotates the polar axis. The phasor series starts hidden, and the list holds 15 angles
        /// that rise from 3.6 to 69.6.
        /// </summary>
        public DirectionMinimumAngle()
        {
            InitializeComponent();

            MinimumSize = new System.Drawing.Size(0, 240);
            MaximumSize = new System.Drawing.Size(0, 240);

            setSeriesPointTag();
            addAxesAnnotations();
            Diagram.StartAngleInDegrees = -90;

            ShowPhasor = false;

            AngleCollection.AddRange(new[]
            {
                new AngleItem(3.6, DirectionAngle.Angle3Point6),
                new AngleItem(7.2, DirectionAngle.Angle7Point2),
                new AngleItem(10.8, DirectionAngle.Angle10Point8),
                new AngleItem(14.5, DirectionAngle.Angle14Point5),
                new AngleItem(18.2, DirectionAngle.Angle18Point2),
                new AngleItem(22, DirectionAngle.Angle22Point0),
                new AngleItem(25.9, DirectionAngle.Angle25Point9),
                new AngleItem(30, DirectionAngle.Angle30Point0),
                new AngleItem(34.2, DirectionAngle.Angle34Point2),
                new AngleItem(38.7, DirectionAngle.Angle38Point7),
                new AngleItem(43.4, DirectionAngle.Angle43Point4),
                new AngleItem(48.6, DirectionAngle.Angle48Point6),
                new AngleItem(54.3, DirectionAngle.Angle54Point3),
                new AngleItem(61, DirectionAngle.Angle61Point0),
                new AngleItem(69.6, DirectionAngle.Angle69Point6),
            });
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// Setting the current value again does nothing. A new value raises SelectedIndexChanged
        /// and then SelectedValueChanged, and redraws the region. Any int is accepted, including -1
        /// or values out of range.
        /// </summary>
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                if (_selectedIndex != value)
                {
                    _selectedIndex = value;

                    riseSelectedIndexChanged();
                    riseSelectedValueChanged();

                    updateRegion();
                }
            }
        }

        /// <summary>
        /// Returns 0 when the index is outside the list, for example -1 from an empty list.
        /// </summary>
        public double SelectedAngle
        {
            get
            {
                if (SelectedIndex < 0 || SelectedIndex >= AngleCollection.Count)
                    return 0;

                return AngleCollection[SelectedIndex].Angle;
            }
        }

        public object SelectedValue
        {
            get
            {
                if (SelectedIndex < 0 || SelectedIndex >= AngleCollection.Count)
                    return null;

                return AngleCollection[SelectedIndex].Value;
            }
            // Selects the first item whose Value equals the given object. An unknown value is
            // ignored and leaves the selection unchanged.
            set
            {
                if (AngleCollection.Any(x => x.Value.Equals(value)))
                {
                    SelectedIndex = AngleCollection.IndexOf(AngleCollection.First(x => x.Value.Equals(value)));
                }
            }
        }

        public AngleItemCollection AngleCollection
        {
            get { return _angleCollection; }
            set { _angleCollection = value; }
        }

        /// <summary>
        /// The getter reads only series 1, while the setter paints both area series so the two
        /// wedges stay the same colour.
        /// </summary>
        public Color RegionColor
        {
            get { return ((PolarAreaSeriesView)chartControl1.Series[1].View).Color; }
            set { ((PolarAreaSeriesView)chartControl1.Series[0].View).Color = ((PolarAreaSeriesView)chartControl1.Series[1].View).Color = value; }
        }

        /// <summary>
        /// The markers are painted in CustomPaint from this colour, so the setter forces a repaint.
        /// </summary>
        public Color MarkerColor
        {
            get { return _markerColor; }
            set
            {
                _markerColor = value;

                chartControl1.Refresh();
            }
        }

        /// <summary>
        /// Series 4 is the phasor; it also controls whether CustomPaint draws its arrow.
        /// </summary>
        public bool ShowPhasor
        {
            get { return chartControl1.Series[4].Visible; }
            set { chartControl1.Series[4].Visible = value; }
        }

        public Color LabelTextColor
        {
            get { return chartControl1.Series[0].Label.TextColor; }
            set { chartControl1.Series[0].Label.TextColor = value; }
        }

        #endregion Properties

        #region Handlers

        /// <summary>
        /// Only the first handle of series 0 gets a label, its angle with one decimal and a degree
        /// sign (30 shows as "30.0°"); every other point in that series gets an empty label.
        /// </summary>
        private void chartControl1_CustomDrawSeriesPoint(object sender, CustomDrawSeriesPointEventArgs e)
        {
            if (e.Series == chartControl1.Series[0])
            {
                if (e.SeriesPoint == chartControl1.Series[0].Points[1])
                    e.LabelText = string.Format("{0:F1}°", e.SeriesPoint.NumericalArgument);
                else
                    e.LabelText = "";
            }
        }

        /// <summary>
        /// Paint order matters: calculateCircle runs first so the drag scale matches the current
        /// layout. Then arrows are drawn for the phasor (when visible) and for both axis series,
        /// each axis with a line from its first to its third point. Last come ring markers at
        /// points 1 and 4 of both area series, which are the four draggable handles.
        /// </summary>
        private void chartControl1_CustomPaint(object sender, CustomPaintEventArgs e)
        {
            if (Diagram == null)
                return;

            Graphics g = e.Graphics;

            calculateCircle();

            //вектор
            Series vector = chartControl1.Series[4];
            //рисуем вектор
            if (vector.Visible && vector.Points.Count > 1)
            {
                var point = vector.Points[1];
                using (Image arrowImage = ArrowImage)
                    drawImage(g, arrowImage, point);
            }

            vector = chartControl1.Series[3];
            //рисуем вектор
            if (vector.Points.Count > 1)
            {
                var point = vector.Points[1];
                using (Image arrowImage = ArrowImage)
                    drawImage(g, arrowImage, point);
                drawLine(g, vector.Points[0], vector.Points[2]);
            }

            vector = chartControl1.Series[2];
            //рисуем вектор
            if (vector.Points.Count > 1)
            {
                var point = vector.Points[1];
                using (Image arrowImage = ArrowImage)
                    drawImage(g, arrowImage, point);
                drawLine(g, vector.Points[0], vector.Points[2]);
            }

            vector = chartControl1.Series[1];
            // One marker bitmap is shared by all four handles and disposed after the last use.
            Image image = getMarkerImage(MarkerColor);
            drawImage(g, image, vector.Points[1]);
            drawImage(g, image, vector.Points[4]);

            vector = chartControl1.Series[0];
            drawImage(g, image, vector.Points[1]);
            drawImage(g, image, vector.Points[4]);
            image.Dispose();
        }

        private void drawLine(Graphics g, SeriesPoint startPoint, SeriesPoint endPoint)
        {
            // Both ends are mapped from polar diagram values to control pixels before drawing.
            ControlCoordinates start = Diagram.DiagramToPoint(startPoint.NumericalArgument, startPoint.Values[0]);
            ControlCoordinates end = Diagram.DiagramToPoint(endPoint.NumericalArgument, endPoint.Values[0]);
            using (System.Drawing.Pen pen = new System.Drawing.Pen(ThemeManager.Theme.SkinBorderColor, 3))
                g.DrawLine(pen, start.Point, end.Point);
        }

        /// <summary>
        /// Hit-tests a 10-pixel box around each handle's pixel position. The checks run in the
        /// order P2, P1, P4, P3 and each match overwrites the last, so with overlapping handles the
        /// later check wins.
        /// </summary>
        private void chartControl1_MouseDown(object sender, MouseEventArgs e)
        {
            _mousePosition = e.Location;

            int boundOffset = 10;
            _draggedSeriesPoint = null;

            if (Math.Abs(_mousePosition.X - P2Coord.Point.X) < boundOffset)
            {
                if (Math.Abs(_mousePosition.Y - P2Coord.Point.Y) < boundOffset)
                {
                    _draggedSeriesPoint = chartControl1.Series[0].Points[4];
                }
            }

            if (Math.Abs(_mousePosition.X - P1Coord.Point.X) < boundOffset)
            {
                if (Math.Abs(_mousePosition.Y - P1Coord.Point.Y) < boundOffset)
                {
                    _draggedSeriesPoint = chartControl1.Series[0].Points[1];
                }
            }

            if (Math.Abs(_mousePosition.X - P4Coord.Point.X) < boundOffset)
            {
                if (Math.Abs(_mousePosition.Y - P4Coord.Point.Y) < boundOffset)
                {
                    _draggedSeriesPoint = chartControl1.Series[1].Points[4];
                }
            }

            if (Math.Abs(_mousePosition.X - P3Coord.Point.X) < boundOffset)
            {
                if (Math.Abs(_mousePosition.Y - P3Coord.Point.Y) < boundOffset)
                {
                    _draggedSeriesPoint = chartControl1.Series[1].Points[1];
                }
            }

            // Saves the press position in pixels and the handle as Cartesian diagram coordinates
            // (r·cosθ, r·sinθ); the handles sit at radius 5, so a handle at 30° starts at about
            // (4.33, 2.5).
            if (_draggedSeriesPoint != null)
            {
                oldPoint_wX = e.X;
                oldPoint_wY = e.Y;
                oldPoint_dX = _draggedSeriesPoint.Values[0] * Math.Cos(_draggedSeriesPoint.NumericalArgument * Math.PI / 180);
                oldPoint_dY = _draggedSeriesPoint.Values[0] * Math.Sin(_draggedSeriesPoint.NumericalArgument * Math.PI / 180);
            }
        }

        /// <summary>
        /// Only a left-button drag that began on a handle has any effect. The handle itself is
        /// never moved here; the new phase is snapped to a list entry and updateRegion positions
        /// all four handles.
        /// </summary>
        private void chartControl1_MouseMove(object sender, MouseEventArgs e)
        {
            _mousePosition = e.Location;

            if (_draggedSeriesPoint == null)
                return;

            if (e.Button == MouseButtons.Left)
            {
                var p = MousePositionInDiagram;

                // Pixel deltas are scaled into diagram units. Y is subtracted because screen Y
                // grows downward while diagram Y grows upward.
                double newPoint_dX = oldPoint_dX + scale * (e.X - oldPoint_wX);
                double newPoint_dY = oldPoint_dY - scale * (e.Y - oldPoint_wY);

                double newPhase;
                // Atan alone covers only -90..90, so 180 is added when X is negative and the full
                // result falls in (-90, 270]. Example: dX=-1, dY=1 gives atan(-1) = -45°, plus 180
                // = 135°. When X is 0 the sign of Y picks ±90.
                if (newPoint_dX != 0)
                {
                    newPhase = Math.Atan(newPoint_dY / newPoint_dX);
                    if (newPoint_dX < 0)
                        newPhase += Math.PI;
                }
                else
                {
                    if (newPoint_dY >= 0)
                        newPhase = +Math.PI / 2.0;
                    else
                        newPhase = -Math.PI / 2.0;
                }

                newPhase = newPhase * 180 / Math.PI;

                SelectedIndex = getNearestAngleIndex(newPhase);

                // The raw (unsnapped) Cartesian position is carried forward, so slow moves add up
                // instead of being lost to snapping.
                oldPoint_wX = e.X;
                oldPoint_wY = e.Y;
                oldPoint_dX = newPoint_dX;
                oldPoint_dY = newPoint_dY;
            }
        }

        private void chartControl1_MouseUp(object sender, MouseEventArgs e)
        {
            _draggedSeriesPoint = null;
        }

        #endregion Handlers

        #region Methods

        /// <summary>
        /// Puts the labels P and Q next to the arrow points of the vertical and horizontal axis
        /// series. The anchors follow those points, so they stay put unless the axis series change.
        /// </summary>
        private void addAxesAnnotations()
        {
            TextAnnotation annotationP = new TextAnnotation("P", "P")
            {
                LabelMode = true,
            };
            TextAnnotation annotationQ = new TextAnnotation("Q", "Q")
            {
                LabelMode = true,
            };
            //
            annotationP.EnableAntialiasing =
            annotationQ.EnableAntialiasing = DevExpress.Utils.DefaultBoolean.True;

            annotationP.Font =
            annotationQ.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular);

            annotationP.Border.Visibility =
            annotationQ.Border.Visibility = DevExpress.Utils.DefaultBoolean.False;

            annotationP.BackColor =
            annotationQ.BackColor = Color.Transparent;
            //
            annotationP.AnchorPoint = new SeriesPointAnchorPoint(chartControl1.Series[2].Points[1]);
            annotationQ.AnchorPoint = new SeriesPointAnchorPoint(chartControl1.Series[3].Points[1]);
            annotationP.ShapePosition = new RelativePosition()
            {
                Angle = 5,
                ConnectorLength = 25
            };
            annotationQ.ShapePosition = new RelativePosition()
            {
                Angle = 5,
                ConnectorLength = 25
            };

            chartControl1.AnnotationRepository.Add(annotationP);
            chartControl1.AnnotationRepository.Add(annotationQ);
        }

        /// <summary>
        /// Measures the pixel length of the visible radius (0 to the Y visual maximum, 5 here)
        /// along the minimum X angle. Example: if that radius is 100 px, scale = 5 / 100 = 0.05
        /// units per pixel.
        /// </summary>
        private void calculateCircle()
        {
            var edge1 = Diagram.DiagramToPoint((double)((RadarDiagram)Diagram).AxisX.VisualRange.MinValue, (double)((RadarDiagram)Diagram).AxisY.VisualRange.MinValue);
            var edge2 = Diagram.DiagramToPoint((double)((RadarDiagram)Diagram).AxisX.VisualRange.MinValue, (double)((RadarDiagram)Diagram).AxisY.VisualRange.MaxValue);
            var side = Math.Sqrt(Math.Pow(edge2.Point.X - edge1.Point.X, 2) + Math.Pow(edge2.Point.Y - edge1.Point.Y, 2));
            scale = (double)((RadarDiagram)Diagram).AxisY.VisualRange.MaxValue / side;
        }

        /// <summary>
        /// Создает картинку для определенного цвета маркера
        /// </summary>
        /// <param name="color">физическое значение цвета</param>
        /// <returns>картинку</returns>
        private Image getMarkerImage(Color color)
        {
            // The result is a 20×20 ring: an 18 px disc in the given colour with a 14 px white
            // disc on top, which leaves a 2 px coloured border. The caller owns and disposes the
            // bitmap.
            Bitmap curImage = new Bitmap(20, 20);
            Graphics gr = Graphics.FromImage(curImage);
            gr.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            SolidBrush brush = new SolidBrush(color);
            SolidBrush brushW = new SolidBrush(Color.White);

            gr.FillEllipse(brush, 1, 1, 18, 18);
            gr.FillEllipse(brushW, 3, 3, 14, 14);
            gr.DrawImage(curImage, 0, 0);
            gr.Dispose();
            brush.Dispose();
            brushW.Dispose();

            return curImage;
        }

        /// <summary>
        /// Определение допустимого значения угла
        /// </summary>
        /// <param name="newPhase">значение угла</param>
        /// <returns>допустимое значение угла</returns>
        private int getNearestAngleIndex(double newPhase)
        {
            // Returns -1 for a missing or empty list; SelectedAngle and SelectedValue then fall
            // back to 0 and null.
            if (AngleCollection == null || AngleCollection.Count == 0)
                return -1;

            // Folds the phase into 0..90 so that all four mirrored quadrants map to the same
            // entry. 135 becomes 45, 200 becomes 20 and -60 becomes 60. The exact values 90, 180
            // and 270 are not folded.
            if (newPhase > 90 && newPhase < 180)
            {
                newPhase = 180 - newPhase;
            }

            if (newPhase > 180 && newPhase < 270)
            {
                newPhase = newPhase % 180;
            }

            if (newPhase < 0)
            {
                newPhase = -newPhase;
            }

            // Picks the entry with the smallest absolute difference; OrderBy is stable, so on a
            // tie the lower index wins. Example: 20 is 1.8 from 18.2 and 2.0 from 22, so index 4
            // is chosen.
            var query = AngleCollection.Select((x, i) => new
            {
                Delta = Math.Abs(x.Angle - newPhase),
                Index = i,
            }).OrderBy(x => x.Delta).First();

            return query.Index;
        }

        #region Drawings

        /// <summary>
        /// Centres the image on the point's pixel position and rotates it by 90 minus the point's
        /// angle. A point at 0° turns the image by 90°, one at 90° leaves it upright. The rotated
        /// copy is disposed here; the caller keeps ownership of the source image.
        /// </summary>
        private void drawImage(
            System.Drawing.Graphics g,
            System.Drawing.Image arrow,
            SeriesPoint point)
        {
            //получаем координаты точки из координат диаммы
            DevExpress.XtraCharts.ControlCoordinates p = Diagram.DiagramToPoint(
                point.NumericalArgument,
                point.Values[0]);
            //смещяем от левого верхнего угла на половину ширины стрелки
            int x = p.Point.X - arrow.Width / 2;
            //смещяем от левого верхнего угла на половину высоты стрелки
            int y = p.Point.Y - arrow.Height / 2;

            //угол поворота
            Single angle = -(Single)(point.NumericalArgument) + 90f;
            //Поворачиваем рисунок
            System.Drawing.Image image = rotateImage(arrow, angle);

            //выводим рисунок на экран
            g.DrawImage(image, x, y, arrow.Width, arrow.Height);
            // The rotated bitmap is a new object made by rotateImage, so it is freed here after
            // drawing.
            image.Dispose();
        }

        /// <summary>
        /// Поворот рисунка на определённый угол
        /// </summary>
        /// <param name="img">Изображение</param>
        /// <param name="rotationAngle">угол поворота</param>
        /// <returns>Повёрнутое изображение</returns>
        private System.Drawing.Image rotateImage(System.Drawing.Image img, float rotationAngle)
        {
            //Создаем "пустой" рисунок под повернутое изображение
            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(img.Width, img.Height);

            //Далее создаем Graphics из повернутого изображения
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(bmp);

            //смещяем ось координат в точку пересечения
            gfx.TranslateTransform((float)bmp.Width / 2, (float)bmp.Height / 2);

            //Поворачиваем ось координат
            gfx.RotateTransform(rotationAngle);

            //Обратно двигаем ось координат
            gfx.TranslateTransform(-(float)bmp.Width / 2, -(float)bmp.Height / 2);

            //Указываем высокое качество при повороте холста
            gfx.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //Рисуем изображение на холсте
            gfx.DrawImage(img, new System.Drawing.Point(0, 0));
            gfx.Dispose();
            //Возвращаем полученный рисунок
            return bmp;
        }

        #endregion Drawings

        /// <summary>
        /// Labels the four handle points of the two area series P1 to P4, matching the P1..P4
        /// helper properties.
        /// </summary>
        private void setSeriesPointTag()
        {
            chartControl1.Series[0].Points[1].Tag = "P1";
            chartControl1.Series[0].Points[4].Tag = "P2";

            chartControl1.Series[1].Points[1].Tag = "P3";
            chartControl1.Series[1].Points[4].Tag = "P4";
        }

        /// <summary>
        /// Mirrors the selected angle into four handle angles: P1 = a, P2 = -a, P3 = 180 - a, P4 =
        /// 180 + a. For a = 30 that gives 30, -30, 150 and 210, the designer's starting shape. The
        /// outer points 2 and 3 follow their handles so each wedge keeps its outline. Both point
        /// lists update inside Begin/EndUpdate, followed by one refresh.
        /// </summary>
        private void updateRegion()
        {
            chartControl1.Series[0].Points.BeginUpdate();
            chartControl1.Series[1].Points.BeginUpdate();

            P1 = SelectedAngle;
            P2 = -P1;
            P3 = P2 + 180;
            P4 = P1 + 180;

            chartControl1.Series[0].Points[2].NumericalArgument = P1;
            chartControl1.Series[0].Points[3].NumericalArgument = P2;

            chartControl1.Series[1].Points[2].NumericalArgument = P3;
            chartControl1.Series[1].Points[3].NumericalArgument = P4;

            chartControl1.Series[0].Points.EndUpdate();
            chartControl1.Series[1].Points.EndUpdate();

            chartControl1.Refresh();
        }

        /// <summary>
        /// Raised with null event args, so handlers must not read the args.
        /// </summary>
        private void riseSelectedValueChanged()
        {
            if (SelectedValueChanged != null)
                SelectedValueChanged(this, null);
        }

        private void riseSelectedIndexChanged()
        {
            if (SelectedIndexChanged != null)
                SelectedIndexChanged(this, null);
        }

        #endregion Methods

        #region Helpers

        /// <summary>
        /// P1–P4 are the angular arguments of the handle points: points 1 and 4 of series 0 and of
        /// series 1.
        /// </summary>
        private double P1
        {
            set
            {
                chartControl1.Series[0].Points[1].NumericalArgument = value;
            }
            get { return (double)chartControl1.Series[0].Points[1].NumericalArgument; }
        }

        private double P2
        {
            set
            {
                chartControl1.Series[0].Points[4].NumericalArgument = value;
            }
            get { return (double)chartControl1.Series[0].Points[4].NumericalArgument; }
        }

        private double P3
        {
            set
            {
                chartControl1.Series[1].Points[1].NumericalArgument = value;
            }
            get { return (double)chartControl1.Series[1].Points[1].NumericalArgument; }
        }

        private double P4
        {
            set
            {
                chartControl1.Series[1].Points[4].NumericalArgument = value;
            }
            get { return (double)chartControl1.Series[1].Points[4].NumericalArgument; }
        }

        private PolarDiagram Diagram
        {
            get { return chartControl1.Diagram as PolarDiagram; }
        }

        /// <summary>
        /// Converts the last mouse pixel position to rounded diagram values. When the conversion
        /// gives an empty result, the last good value is returned. Any exception yields the origin.
        /// </summary>
        private Point MousePositionInDiagram
        {
            get
            {
                try
                {
                    var coord = Diagram.PointToDiagram(_mousePosition);
                    if (!coord.IsEmpty)
                    {
                        _mousePositionInDiagram.X = (int)Math.Round(coord.NumericalArgument);
                        _mousePositionInDiagram.Y = (int)Math.Round(coord.NumericalValue);
                    }

                    return _mousePositionInDiagram;
                }
                catch
                {
                    return new Point();
                }
            }
        }

        /// <summary>
        /// Handles are hit-tested at radius 5, the top of the Y visual range, where the handle
        /// points lie.
        /// </summary>
        private ControlCoordinates P1Coord
        {
            get { return Diagram.DiagramToPoint(P1, 5); }
        }

        private ControlCoordinates P2Coord
        {
            get { return Diagram.DiagramToPoint(P2, 5); }
        }

        private ControlCoordinates P3Coord
        {
            get { return Diagram.DiagramToPoint(P3, 5); }
        }

        private ControlCoordinates P4Coord
        {
            get { return Diagram.DiagramToPoint(P4, 5); }
        }

        private Series SeriesVerticalAxis { get { return chartControl1.Series[2]; } }
        private Series SeriesHorizontalAxis { get { return chartControl1.Series[3]; } }

        /// <summary>
        /// Each read builds a new image tinted with the theme border colour, so every caller has to
        /// dispose it; CustomPaint does so with using blocks.
        /// </summary>
        private Image ArrowImage
        {
            get { return ImageColorizer.GetColoredImage(imageCollection1.Images[0], ThemeManager.Theme.SkinBorderColor); }
        }

        #endregion Helpers

        #region Evets

        /// <summary>
        /// Maps theme colours onto the chart. The region uses the theme colour; markers, axis lines
        /// and the diagram border use the border colour; the angle label uses the fore colour.
        /// MarkerColor's setter triggers the repaint.
        /// </summary>
        protected override void ApplyTheme(Theme theme)
        {
            RegionColor = theme.Color;
            MarkerColor = theme.SkinBorderColor;
            LabelTextColor = theme.SkinForeColor;

            SeriesHorizontalAxis.View.Color =
            SeriesVerticalAxis.View.Color = theme.SkinBorderColor;

            Diagram.BorderColor = theme.SkinBorderColor;
        }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;

        #endregion Evets

        #region Classes

        /// <summary>
        /// Pairs a display angle in degrees with an opaque value. SelectedValue matches on that
        /// value with Equals.
        /// </summary>
        public class AngleItem
        {
            #region Constructors

            public AngleItem(double angle, object value)
            {
                Angle = angle;
                Value = value;
            }

            #endregion Constructors

            #region Properties

            public double Angle { get; set; }
            public object Value { get; set; }

            #endregion Properties
        }

        public class AngleItemCollection : List<AngleItem>
        {
        }

        #endregion Classes
    }
}
