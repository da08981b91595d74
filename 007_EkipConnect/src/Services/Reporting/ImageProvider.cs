using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace EkipConnect.Services.Reporting
{
    /// <summary>
    /// Draws the charts that reports show as images.
    /// </summary>
    public static class ImageProvider
    {
        /// <summary>
        /// Line chart of power over time: one point per pair, in the order given, with the peak on
        /// the vertical axis and the month of each first sample of a month on the horizontal one.
        /// </summary>
        public static Image GetSolarPowerChart(KeyValuePair<DateTime, double>[] points, int width = 800, int height = 400)
        {
            var bmp = new Bitmap(width, height);
            using (var gfx = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 8f))
            using (var linePen = new Pen(Color.DarkOrange, 2f))
            {
                gfx.SmoothingMode = SmoothingMode.AntiAlias;
                gfx.Clear(Color.White);
                var area = new Rectangle(50, 10, width - 60, height - 40);
                gfx.DrawRectangle(Pens.Gray, area);
                if (points == null || points.Length == 0)
                    return bmp;

                double max = Math.Max(points.Max(x => x.Value), 0.001);
                gfx.DrawString(max.ToString("0.##", CultureInfo.InvariantCulture), font, Brushes.Black, 2, area.Top);
                gfx.DrawString("0", font, Brushes.Black, 2, area.Bottom - font.Height);

                var step = points.Length > 1 ? (double)area.Width / (points.Length - 1) : 0;
                var drawn = points.Select((x, i) => new PointF((float)(area.Left + i * step), (float)(area.Bottom - x.Value / max * area.Height))).ToArray();
                if (drawn.Length > 1)
                    gfx.DrawLines(linePen, drawn);

                for (int i = 0; i < points.Length; i++)
                {
                    if (i == 0 || points[i].Key.Month != points[i - 1].Key.Month)
                        gfx.DrawString(points[i].Key.ToString("MMM", CultureInfo.InvariantCulture), font, Brushes.Black, drawn[i].X, area.Bottom + 4);
                }
            }
            return bmp;
        }
    }
}
