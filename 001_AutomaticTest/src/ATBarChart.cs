/*
 * Draws each channel of the step in Test as a bar in its own equal-width column. Setting Test or
 * either scale invalidates the control, and OnPaint then recomputes the whole layout from the
 * control's size and font. A current's amplitude is clamped to ±MaxCurrentScale and a voltage's to
 * ±MaxVoltageScale, then mapped onto the half-height above or below the zero line.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AutomaticTest
{
    /// <summary>
    /// Bar chart of a DC test step: one bar per channel, currents scaled to MaxCurrentScale (In)
    /// and voltages to MaxVoltageScale (Un), both ways from a middle zero line.
    /// </summary>
    public class ATBarChart : UserControl
    {
        private Dictionary<string, Fasore> m_test;
        private int m_maxCurrentScale = 1;
        private int m_maxVoltageScale = 1;

        public ATBarChart()
        {
            // Double buffering avoids flicker, and ResizeRedraw repaints on every resize, because
            // the layout depends on Width and Height.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.Black;
        }

        public int MaxCurrentScale
        {
            get { return m_maxCurrentScale; }
            // The floor of 1 keeps the scale usable as the divisor in OnPaint.
            set { m_maxCurrentScale = Math.Max(1, value); Invalidate(); }
        }

        public int MaxVoltageScale
        {
            get { return m_maxVoltageScale; }
            set { m_maxVoltageScale = Math.Max(1, value); Invalidate(); }
        }

        public Dictionary<string, Fasore> Test
        {
            get { return m_test; }
            set { m_test = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // A font-height band is left at the top for the title and at the bottom for channel
            // names; with Height 100 and Font.Height 13 this gives top 13, bottom 87, zero 50 and
            // half 37.
            float top = Font.Height, bottom = Height - Font.Height, zero = (top + bottom) / 2f, half = (bottom - top) / 2f;
            using (Pen axis = new Pen(Color.Gray))
                g.DrawLine(axis, 0, zero, Width, zero);
            using (Brush text = new SolidBrush(Color.White))
                g.DrawString("±" + m_maxCurrentScale + " In / ±" + m_maxVoltageScale + " Un", Font, text, 2, 0);
            // The axis and title are still drawn, but no bars when there is no step or the control
            // is no taller than two font heights.
            if (m_test == null || m_test.Count == 0 || half <= 0)
                return;
            // Each bar fills the middle half of its slot, from slot/4 with width slot/2.
            float slot = (float)Width / m_test.Count;
            int n = 0;
            foreach (KeyValuePair<string, Fasore> kv in m_test)
            {
                int scale = kv.Value.Type == ePhasorType.Current ? m_maxCurrentScale : m_maxVoltageScale;
                // With scale 2, amplitude 3 clamps to 2 and gives h = half, while amplitude -1
                // gives h = -half/2.
                float h = (float)(half * Math.Max(-scale, Math.Min(scale, kv.Value.Amplitude)) / scale);
                // A positive h rises from the zero line to zero - h, and a negative one hangs down
                // from it; the height is always |h|.
                RectangleF bar = new RectangleF(n * slot + slot / 4, h >= 0 ? zero - h : zero, slot / 2, Math.Abs(h));
                using (Brush brush = new SolidBrush(kv.Value.Type == ePhasorType.Current ? Color.Orange : Color.DodgerBlue))
                    g.FillRectangle(brush, bar);
                using (Brush text = new SolidBrush(Color.White))
                    g.DrawString(kv.Key, Font, text, n * slot + 2, bottom);
                n++;
            }
        }
    }
}
