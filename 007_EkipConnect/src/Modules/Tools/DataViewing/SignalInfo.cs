using EkipConnect.Helpers;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// One row of a domain's info grid and report: a signal's name and colour, and the minimum,
    /// maximum, RMS and mean of its points between the two X cursors, as text with their unit.
    /// </summary>
    public abstract class SignalInfo : NotifyPropertyChangedBase
    {
        private bool _visible;
        private Color _color;
        private string _minimum;
        private string _maximum;
        private string _rms;
        private string _mean;

        public SignalGroupType Group { get; set; }
        public string Name { get; set; }
        public string DisplayName { get; set; }

        public bool Visible
        {
            get => _visible;
            set => SetProperty(ref _visible, value);
        }

        public Color Color
        {
            get => _color;
            set => SetProperty(ref _color, value);
        }

        public string Minimum
        {
            get => _minimum;
            set => SetProperty(ref _minimum, value);
        }

        public string Maximum
        {
            get => _maximum;
            set => SetProperty(ref _maximum, value);
        }

        public string RMS
        {
            get => _rms;
            set => SetProperty(ref _rms, value);
        }

        public string Mean
        {
            get => _mean;
            set => SetProperty(ref _mean, value);
        }

        /// <summary>
        /// The points this row describes.
        /// </summary>
        protected abstract IList<System.Windows.Point> getPoints(SignalViewModelBase signal);

        /// <summary>
        /// Recomputes the values from the points with indexes min to max, both included and
        /// clipped to the points there are.
        /// </summary>
        public virtual void UpdateCursorDependentValues(SignalViewModelBase signal, int min, int max)
        {
            var points = getPoints(signal);
            var values = getRange(points, min, max);
            if (values.Length == 0)
            {
                Minimum = Maximum = RMS = Mean = string.Empty;
                return;
            }
            Minimum = Formatter.ToEngineer(values.Min(), signal.Unit);
            Maximum = Formatter.ToEngineer(values.Max(), signal.Unit);
            RMS = Formatter.ToEngineer(Math.Sqrt(values.Sum(v => v * v) / values.Length), signal.Unit);
            Mean = Formatter.ToEngineer(values.Average(), signal.Unit);
        }

        protected static double[] getRange(IList<System.Windows.Point> points, int min, int max)
        {
            if (points == null || points.Count == 0)
                return new double[0];
            int first = Math.Max(0, min);
            int last = Math.Min(points.Count - 1, max);
            if (first > last)
                return new double[0];
            return points.Skip(first).Take(last - first + 1).Select(p => p.Y).ToArray();
        }
    }
}
