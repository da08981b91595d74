using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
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
            using (Brush text = new SolidBrush(Color.White))
                g.DrawString((m_type == ePhasorType.Current ? "I" : "U") + " (max " + m_maxScale + (m_type == ePhasorType.Current ? " In)" : " Un)"), Font, text, 2, 0);
            if (m_test == null)
                return;
            int n = 0;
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
                using (Brush brush = new SolidBrush(color))
                    g.DrawString(kv.Key, Font, brush, tip);
            }
        }
    }
}
