/*
 * Every property setter stores its value and calls Invalidate, so all drawing happens in OnPaint
 * from the stored fields. OnPaint fits a square gauge area above four lines of text. It then draws
 * three concentric 270° arcs, each a faint full track with a coloured part proportional to its
 * value, followed by the optional centre total and one coloured line per phase below. fraction
 * maps a value to 0..1 of the MinValue–MaxValue range. Double buffering and ResizeRedraw stop
 * flicker and repaint the whole control on resize.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.XtraEditors;

namespace EkipConnect.Modules.Monitoring.Measures.Views.Controls
{
    /// <summary>
    /// Three concentric arc gauges, one per phase, drawn from MinValue to MaxValue, with their
    /// arguments and values and, when ArgumentTotal is set, a total in the centre.
    /// </summary>
    public class MeasureThreeGaugesControl : XtraUserControl
    {
        /// <summary>
        /// Index 0, 1 and 2 are phases 1, 2 and 3; the same colour is used for a phase's arc and
        /// its text line.
        /// </summary>
        private static readonly Color[] PhaseColors = { Color.FromArgb(255, 0, 15), Color.FromArgb(0, 145, 255), Color.FromArgb(60, 180, 75) };
        /// <summary>
        /// GDI+ measures angles clockwise from three o'clock, so the arc starts at the lower left
        /// and sweeps 270° to the lower right, leaving the gap at the bottom.
        /// </summary>
        private const float START_ANGLE = 135F;
        private const float SWEEP_ANGLE = 270F;

        private string _argument1;
        private string _argument2;
        private string _argument3;
        private string _argumentTotal;
        private double _minValue;
        /// <summary>
        /// The default range is 0 to 100 until MaxValue or MinValue is set.
        /// </summary>
        private double _maxValue = 100D;
        private string _unit;
        private double _value1;
        private double _value2;
        private double _value3;
        private double _valueTotal;

        public MeasureThreeGaugesControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public string Argument1 { get => _argument1; set { _argument1 = value; Invalidate(); } }
        public string Argument2 { get => _argument2; set { _argument2 = value; Invalidate(); } }
        public string Argument3 { get => _argument3; set { _argument3 = value; Invalidate(); } }
        public string ArgumentTotal { get => _argumentTotal; set { _argumentTotal = value; Invalidate(); } }
        public double MinValue { get => _minValue; set { _minValue = value; Invalidate(); } }
        public double MaxValue { get => _maxValue; set { _maxValue = value; Invalidate(); } }
        public string Unit { get => _unit; set { _unit = value; Invalidate(); } }
        public double Value1 { get => _value1; set { _value1 = value; Invalidate(); } }
        public double Value2 { get => _value2; set { _value2 = value; Invalidate(); } }
        public double Value3 { get => _value3; set { _value3 = value; Invalidate(); } }
        public double ValueTotal { get => _valueTotal; set { _valueTotal = value; Invalidate(); } }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Four font heights are kept for the text, and 8 px is kept as margin. For example, a
            // 300 × 300 client with a 15 px font gives min(300, 240) − 8 = 232.
            var size = Math.Min(ClientSize.Width, ClientSize.Height - Font.Height * 4) - 8;
            // Below 30 px nothing is painted, the texts included.
            if (size < 30)
            {
                return;
            }
            // The ring thickness is about a fourteenth of the square, but at least 4 px; 232 / 14
            // gives 16 by integer division.
            var ring = Math.Max(4, size / 14);
            var left = (ClientSize.Width - size) / 2;
            var values = new[] { _value1, _value2, _value3 };
            var arguments = new[] { _argument1, _argument2, _argument3 };
            for (var i = 0; i < 3; i++)
            {
                // Each ring sits ring + 4 px further in. The extra ring / 2 is needed because the
                // pen is centred on the rectangle's edge; with ring 16 the insets are 8, 28 and
                // 48.
                var inset = i * (ring + 4) + ring / 2;
                var rect = new RectangleF(left + inset, 4 + inset, size - 2 * inset, size - 2 * inset);
                // At the smallest sizes the inner rectangles vanish; at size 30 with ring 4 the
                // third inset is 18, which gives a width of −6, so only two rings are drawn.
                if (rect.Width <= 0) break;
                // The track uses ForeColor at alpha 40, so the unfilled part stays faint on any
                // background.
                using (var back = new Pen(Color.FromArgb(40, ForeColor), ring))
                using (var pen = new Pen(PhaseColors[i], ring))
                {
                    g.DrawArc(back, rect, START_ANGLE, SWEEP_ANGLE);
                    // With the range 0..100 and a value of 50, the sweep is 270 × 0.5 = 135°.
                    var sweep = (float)(SWEEP_ANGLE * fraction(values[i]));
                    // A value at or below MinValue leaves only the track showing.
                    if (sweep > 0) g.DrawArc(pen, rect, START_ANGLE, sweep);
                }
            }
            using (var brush = new SolidBrush(ForeColor))
            using (var center = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                if (!string.IsNullOrEmpty(_argumentTotal))
                {
                    // Two lines centred in the gauge square: the total's argument, then its value
                    // with at most two decimals and the unit.
                    g.DrawString($"{_argumentTotal}\n{_valueTotal:0.##} {_unit}", Font, brush, new RectangleF(left, 4, size, size), center);
                }
                // The square spans y = 4 to size + 4, so the phase texts start 4 px below it.
                var y = size + 8;
                for (var i = 0; i < 3; i++)
                {
                    // The phase colours are too dark to read on the Dark background's grey: there the texts are lightened.
                    using (var phase = new SolidBrush(ThemeManager.Theme.Readable(PhaseColors[i])))
                    {
                        // Each line spans the full width and one font height; "0.##" drops
                        // trailing zeros, so 230 reads "230" and 12.5 reads "12.5".
                        g.DrawString($"{arguments[i]}: {values[i]:0.##} {_unit}", Font, phase, new RectangleF(0, y + i * Font.Height, ClientSize.Width, Font.Height), center);
                    }
                }
            }
        }

        private double fraction(double value)
        {
            var range = _maxValue - _minValue;
            // When MaxValue ≤ MinValue or the value is NaN, the result is 0 and the arc stays
            // empty instead of dividing by zero or by a negative range.
            if (range <= 0 || double.IsNaN(value)) return 0;
            // Clamped to 0..1, so with 0..100 a value of 150 fills the full 270° and −5 draws
            // nothing.
            return Math.Max(0, Math.Min(1, (value - _minValue) / range));
        }
    }
}
