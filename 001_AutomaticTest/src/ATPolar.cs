using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace AutomaticTest
{
    /// <summary>
    /// Polar diagram of the phasors of one type (currents or voltages) of a test step, drawn from
    /// 0° on the right counter-clockwise, with a ring for every unit up to MaxScale.
    /// </summary>
    public class ATPolar : UserControl
    {
        private static readonly Color[] s_colors = { Color.Yellow, Color.LimeGreen, Color.Red, Color.DodgerBlue, Color.Orange };
        private Dictionary<string, Fasore> m_test;
        private int m_maxScale = 1;
        private ePhasorType m_type = ePhasorType.Current;

        public ATPolar()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
        }

        public int MaxScale
        {
            get { return m_maxScale; }
            set { m_maxScale = Math.Max(1, value); Invalidate(); }
        }

        public Dictionary<string, Fasore> Test
        {
            get { return m_test; }
            set { m_test = value; Invalidate(); }
        }

        public ePhasorType Type
        {
            get { return m_type; }
            set { m_type = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            float radius = Math.Min(Width, Height - Font.Height) / 2f - 4;
            if (radius <= 0)
                return;
            PointF c = new PointF(Width / 2f, Font.Height + (Height - Font.Height) / 2f);
            using (Pen grid = new Pen(Color.FromArgb(0x50, 0x50, 0x50)))
            {
                for (int ring = 1; ring <= m_maxScale; ring++)
                {
                    float r = radius * ring / m_maxScale;
                    g.DrawEllipse(grid, c.X - r, c.Y - r, 2 * r, 2 * r);
                }
                g.DrawLine(grid, c.X - radius, c.Y, c.X + radius, c.Y);
                g.DrawLine(grid, c.X, c.Y - radius, c.X, c.Y + radius);
            }
            string title = (m_type == ePhasorType.Current ? "I" : "U") + " (max " + m_maxScale + (m_type == ePhasorType.Current ? " In)" : " Un)");
            using (Brush text = new SolidBrush(Color.White))
                g.DrawString(title, Font, text, 2, 0);
            if (m_test == null)
                return;
            int n = 0;
            List<(string Name, PointF Tip, double Angle, Color Color)> arrows = new List<(string, PointF, double, Color)>();
            foreach (KeyValuePair<string, Fasore> kv in m_test)
            {
                if (kv.Value.Type != m_type)
                    continue;
                double a = kv.Value.Phase * Math.PI / 180.0;
                float r = (float)(radius * Math.Min(kv.Value.Amplitude, m_maxScale) / m_maxScale);
                PointF tip = new PointF(c.X + r * (float)Math.Cos(a), c.Y - r * (float)Math.Sin(a));
                Color color = s_colors[n++ % s_colors.Length];
                using (Pen pen = new Pen(color, 2) { CustomEndCap = new AdjustableArrowCap(4, 4) })
                    g.DrawLine(pen, c, tip);
                arrows.Add((kv.Key, tip, a, color));
            }
            // Each name goes beside its own head once every arrow is drawn: the first of the places around the head
            // (nearest first, beyond it along the arrow first) that lies in the control, comes within 5 pixels of no
            // arrow (shaft or head), touches no other name nor the title and is nearer its own head than any other
            // head; failing that (heads at one place), the first that holds all but the last.
            List<RectangleF> labels = new List<RectangleF> { new RectangleF(new PointF(2, 0), g.MeasureString(title, Font)) };
            foreach (var arrow in arrows)
            {
                SizeF size = g.MeasureString(arrow.Name, Font);
                IEnumerable<RectangleF> places = from ring in new[] { 0, 1, 2 } from turn in new[] { 0, -90, 90, -45, 45, -135, 135 }
                    let a = arrow.Angle + turn * Math.PI / 180.0
                    let offset = 10 + ring * size.Height + (float)(Math.Abs(Math.Cos(a)) * size.Width + Math.Abs(Math.Sin(a)) * size.Height) / 2
                    select new RectangleF(arrow.Tip.X + (float)(offset * Math.Cos(a)) - size.Width / 2, arrow.Tip.Y - (float)(offset * Math.Sin(a)) - size.Height / 2, size.Width, size.Height);
                RectangleF label = places.OrderBy(x => !ClientRectangle.Contains(Rectangle.Round(x)) || labels.Any(y => RectangleF.Inflate(y, 4, 0).IntersectsWith(x))
                    || arrows.Any(y => Crosses(x, c, y.Tip)) ? 2 : arrows.All(y => y.Name == arrow.Name || Distance(x, y.Tip) > Distance(x, arrow.Tip)) ? 0 : 1).First();
                labels.Add(label);
                using (Brush brush = new SolidBrush(arrow.Color))
                    g.DrawString(arrow.Name, Font, brush, label.Location);
            }
        }

        /// <summary>
        /// The distance from the rectangle's centre to the point.
        /// </summary>
        private static double Distance(RectangleF rect, PointF point)
        {
            return Math.Sqrt(Math.Pow(rect.X + rect.Width / 2 - point.X, 2) + Math.Pow(rect.Y + rect.Height / 2 - point.Y, 2));
        }

        /// <summary>
        /// Whether the arrow from start to end, with its head, comes within 5 pixels of the rectangle.
        /// </summary>
        private static bool Crosses(RectangleF rect, PointF start, PointF end)
        {
            rect.Inflate(5, 5);
            int steps = Math.Max(1, (int)Math.Ceiling(Math.Max(Math.Abs(end.X - start.X), Math.Abs(end.Y - start.Y))));
            return Enumerable.Range(0, steps + 1).Any(i => rect.Contains(start.X + (end.X - start.X) * i / steps, start.Y + (end.Y - start.Y) * i / steps));
        }
    }
}
