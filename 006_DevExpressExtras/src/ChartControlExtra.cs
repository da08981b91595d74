namespace DevExpressExtras
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.Utils;
    using DevExpress.XtraCharts;

    /// <summary>
    /// Draws each point's ImageMarker over a polar chart after the chart paints, matching series
    /// and points to SeriesDrawings by index.
    /// </summary>
    public class ChartControlExtra : ChartControl
    {
        private const int imageWidth = 16;
        private const int imageHeight = 16;

        private System.ComponentModel.IContainer components = null;
        private int radius;
        private ControlCoordinates center;

        private List<SeriesDrawing> m_seriesDrawings;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public ChartControlExtra()
        {
            m_seriesDrawings = new List<SeriesDrawing>();
            CustomPaint += new CustomPaintEventHandler(ChartControlExtra_CustomPaint);
        }


        private void ChartControlExtra_CustomPaint(object sender, DevExpress.XtraCharts.CustomPaintEventArgs e)
        {
            // The paint handler runs for every diagram type but only draws on a polar diagram; the
            // axis properties below would throw without one.
            if (PolarDiagram != null)
            {
                Graphics g = e.Graphics;

                CalculateCircle();

                // For each series that contains image markers
                for (int s = 0; s < Series.Count; ++s)
                {
                    // SeriesDrawings may be shorter than Series; series without an entry are
                    // skipped, and extra entries are ignored.
                    if (s < SeriesDrawings.Count)
                    {
                        DevExpress.XtraCharts.Series series = Series[s];
                        SeriesDrawing drawing = SeriesDrawings[s];

                        // For each series point
                        for (int p = 0; p < series.Points.Count; ++p)
                        {
                            // Points beyond the marker list get no image, so markers can cover
                            // just the first points.
                            if (p < drawing.ImageMarkers.Count)
                            {
                                SeriesPoint point = series.Points[p];
                                ImageMarker marker = drawing.ImageMarkers[p];

                                if ((marker.Image != null) && (IsInsideCircle(point)))
                                {
                                    // Draw image
                                    DrawImage(g, marker, point);
                                }
                            }
                        }
                    }
                }
            } // if (PolarDiagram != null)
        }  // ChartControlExtra_CustomPaint


        private void CalculateCircle()
        {
            // Calculate radius of the diagram
            center = PolarDiagram.DiagramToPoint((double)AxisX.Range.MinValue, (double)AxisY.Range.MinValue);
            ControlCoordinates diagramTop = PolarDiagram.DiagramToPoint((double)AxisX.Range.MinValue, (double)AxisY.Range.MaxValue);
            // Assumes the Y range maximum plots straight above the centre at the X minimum, so the
            // screen Y difference is the radius.
            this.radius = center.Point.Y - diagramTop.Point.Y;
        }  // CalculateCircle


        private bool IsInsideCircle(SeriesPoint point)
        {
            // Is value inside the circle?
            bool ret = (point.Values[0] < (double)AxisY.Range.MaxValue);
            
            return ret;
        }  // IsInsideCircle


        private void DrawImage(Graphics g, ImageMarker marker, SeriesPoint point)
        {
            // Calculate image x,y location
            ControlCoordinates point2 = PolarDiagram.DiagramToPoint(point.NumericalArgument, point.Values[0]);

            // Offsets by half of the fixed 16x16 draw size so the image is centred on the point;
            // for a point at (100, 60) it is drawn from (92, 52).
            int x = point2.Point.X - imageWidth / 2;
            int y = point2.Point.Y - imageHeight / 2;
            // Turns the argument angle into an image rotation: an argument of 0 gives 90 degrees
            // and 90 gives 0, so the image turns against the argument.
            float rotationAngle = (-1) * (float)point.NumericalArgument + 90;

            // Should the image be rotated?
            if (marker.Rotate)
            {
                // Rotate image
                using (Image rotatedImage = RotateImage(marker.Image, rotationAngle))
                {
                    // Draw image
                    g.DrawImage(rotatedImage, x, y, imageWidth, imageHeight);
                }
            }
            else
            {
                g.DrawImage(marker.Image, x, y, imageWidth, imageHeight);
            }
        }  // DrawImage


        /// <summary>
        /// Draws the image rotated about its centre onto a canvas the same size, so corners that
        /// swing outside are clipped. The caller receives a new Bitmap each call.
        /// </summary>
        private Image RotateImage(Image img, float rotationAngle)
        {
            //create an empty Bitmap image
            Bitmap bmp = new Bitmap(img.Width, img.Height);

            //turn the Bitmap into a Graphics object
            Graphics gfx = Graphics.FromImage(bmp);

            //now we set the rotation point to the center of our image
            gfx.TranslateTransform(bmp.Width / 2f, bmp.Height / 2f);

            //now rotate the image
            gfx.RotateTransform(rotationAngle);

            // Moves the origin back so the image at (0,0) turns around its centre rather than its
            // top-left corner.
            gfx.TranslateTransform(-bmp.Width / 2f, -bmp.Height / 2f);

            //set the InterpolationMode to HighQualityBicubic so to ensure a high
            //quality image once it is transformed to the specified size
            gfx.InterpolationMode = InterpolationMode.HighQualityBicubic;

            //now draw our new image onto the graphics object
            gfx.DrawImage(img, new Point(0, 0));

            //dispose of our Graphics object
            gfx.Dispose();

            //return the image
            return bmp;
        }  // RotateImage

        #region Properties
        /// <summary>
        /// Index i holds the markers for Series[i]; the list is filled by the caller.
        /// </summary>
        public List<SeriesDrawing> SeriesDrawings
        {
            get { return this.m_seriesDrawings; }
        }

        private PolarDiagram PolarDiagram
        {
            get { return Diagram as PolarDiagram; }
        }

        private RadarAxisX AxisX
        {
            get { return PolarDiagram.AxisX; }
        }

        private RadarAxisY AxisY
        {
            get { return PolarDiagram.AxisY; }
        }
        #endregion
    }
}
