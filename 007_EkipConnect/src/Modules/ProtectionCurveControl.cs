using System;
using System.Collections.Generic;
using System.Drawing;
using EkipConnect.Models;

namespace EkipConnect.Modules
{
    /// <summary>
    /// Time-current trip curve of the L, S and I protections on log-log axes: currents in
    /// multiples of In (0.1 to 100), times in seconds (0.01 to 10000). At each current the curve
    /// gives the shortest trip time of the enabled protections whose threshold is passed.
    /// </summary>
    public class ProtectionCurveControl : ThemedControl
    {
        /// <summary>
        /// One protection's settings: threshold in multiples of In, time in seconds.
        /// </summary>
        public class CurveProtection
        {
            public bool Enabled { get; set; }
            public double Threshold { get; set; }
            public double Time { get; set; }
            public SCurveType CurveType { get; set; }
        }

        private const double MinCurrent = 0.1, MaxCurrent = 100, MinTime = 0.01, MaxTime = 10000;
        /// <summary>The trip time of the instantaneous protection.</summary>
        private const double InstantaneousTime = 0.02;

        private readonly List<PointF> _points = new List<PointF>();
        private Color _curveColor = Color.Red;

        public ProtectionCurveControl()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public CurveProtection LProtection { get; } = new CurveProtection();
        public CurveProtection SProtection { get; } = new CurveProtection();
        public CurveProtection IProtection { get; } = new CurveProtection();

        /// <summary>
        /// The trip time at current i (multiples of In), or null where no protection trips.
        /// L is inverse time with I²t constant, its time given at 6 times the threshold; S is
        /// definite time or I²t constant with its time given at 10 In; I trips at once.
        /// </summary>
        public double? TripTime(double i)
        {
            double? t = null;
            void take(double value) { t = t.HasValue ? Math.Min(t.Value, value) : value; }
            if (LProtection.Enabled && LProtection.Threshold > 0 && i > LProtection.Threshold)
                take(LProtection.Time * Math.Pow(6 * LProtection.Threshold / i, 2));
            if (SProtection.Enabled && SProtection.Threshold > 0 && i > SProtection.Threshold)
                take(SProtection.CurveType == SCurveType.I2tConst
                    ? Math.Max(SProtection.Time, SProtection.Time * Math.Pow(10 / i, 2))
                    : SProtection.Time);
            if (IProtection.Enabled && IProtection.Threshold > 0 && i >= IProtection.Threshold)
                take(InstantaneousTime);
            return t;
        }

        /// <summary>
        /// Recomputes the curve from the settings and redraws it.
        /// </summary>
        public void RefreshData()
        {
            _points.Clear();
            for (var k = 0; k <= 300; k++)
            {
                var i = MinCurrent * Math.Pow(MaxCurrent / MinCurrent, k / 300.0);
                var t = TripTime(i);
                if (t.HasValue)
                    _points.Add(new PointF((float)i, (float)Math.Min(MaxTime, Math.Max(MinTime, t.Value))));
            }
            Invalidate();
        }

        private PointF toScreen(Rectangle area, double i, double t)
        {
            var x = area.Left + area.Width * Math.Log10(i / MinCurrent) / Math.Log10(MaxCurrent / MinCurrent);
            var y = area.Bottom - area.Height * Math.Log10(t / MinTime) / Math.Log10(MaxTime / MinTime);
            return new PointF((float)x, (float)y);
        }

        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);
            var g = e.Graphics;
            var area = new Rectangle(50, 10, Math.Max(1, Width - 60), Math.Max(1, Height - 40));
            using (var grid = new Pen(Color.LightGray))
            using (var brush = new SolidBrush(ForeColor))
            {
                for (var i = MinCurrent; i <= MaxCurrent * 1.001; i *= 10)
                {
                    var p = toScreen(area, i, MinTime);
                    g.DrawLine(grid, p.X, area.Top, p.X, area.Bottom);
                    g.DrawString(i.ToString("0.#") + " In", Font, brush, p.X - 10, area.Bottom + 4);
                }
                for (var t = MinTime; t <= MaxTime * 1.001; t *= 10)
                {
                    var p = toScreen(area, MinCurrent, t);
                    g.DrawLine(grid, area.Left, p.Y, area.Right, p.Y);
                    g.DrawString(t.ToString("0.##") + " s", Font, brush, 2, p.Y - 6);
                }
                g.DrawRectangle(Pens.Gray, area);
            }
            if (_points.Count < 2)
                return;
            var screen = _points.ConvertAll(p => toScreen(area, p.X, p.Y));
            using (var pen = new Pen(_curveColor, 2))
                g.DrawLines(pen, screen.ToArray());
        }

        protected override void ApplyTheme(Theme theme)
        {
            _curveColor = theme.Color;
            Invalidate();
        }
    }
}
