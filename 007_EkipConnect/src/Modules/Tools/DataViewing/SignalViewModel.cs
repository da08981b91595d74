using EkipConnect.Models.DataViewer;
using EkipConnect.Services.Profiling;
using System.Linq;
using System.Windows;

namespace EkipConnect.Modules.Tools.DataViewing
{
    /// <summary>
    /// One recorded signal as the charts show it: its time curve and, once UpdateFTTPoints ran,
    /// its amplitude and phase spectrum.
    /// </summary>
    public class SignalViewModel : SignalViewModelBase
    {
        private PointCollection _modulePoints;
        private PointCollection _phasePoints;
        private double[] _module = new double[0];
        private int _windowLength;

        public SignalViewModel(Signal signal)
        {
            Signal = signal;
            Unit = signal.Unit;
        }

        public Signal Signal { get; }

        public override string Name => Signal.Name;

        public bool IsAnalog => Signal is AnalogSignal;

        public bool IsDigital => Signal is DigitalSignal;

        public int[] Samples => Signal.Samples;

        public double SamplingFrequency => Signal.SamplingFrequency;

        /// <summary>
        /// The unit of the signal itself, which Unit goes back to when values are not percentages.
        /// </summary>
        public string DefaultUnit => Signal.Unit;

        /// <summary>
        /// Total harmonic distortion in percent of the spectrum last computed by UpdateFTTPoints.
        /// </summary>
        public double Thd => Math.ComputeThd(_module, _windowLength);

        /// <summary>
        /// A signal is drawn when the acquisition holds its data and it is not hidden.
        /// </summary>
        public bool Drawable => Signal.Present && !Signal.Hidden && Signal.MaxNumSamples > 0;

        public bool ShowRaw => Signal.ShowRaw;

        public override bool IsZoomable => IsAnalog;

        protected override RoleType RequiredRole => Signal.Protection;

        public override PointCollection TimePoints => Signal.Points;

        public override PointCollection ModulePoints => _modulePoints ?? (_modulePoints = new PointCollection());

        public override PointCollection PhasePoints => _phasePoints ?? (_phasePoints = new PointCollection());

        protected override SignalGroupType getGroupFromSignal()
        {
            if (Signal is CurrentSignal)
                return SignalGroupType.Current;
            if (Signal is VoltageSignal)
                return SignalGroupType.Voltage;
            if (Signal is DigitalSignal)
                return SignalGroupType.Digital;
            return SignalGroupType.Raw;
        }

        /// <summary>
        /// Computes the spectrum of the time points from lowerBound to upperBound. X is the
        /// frequency of each bin; with percentageValues the amplitudes are given in percent of the
        /// fundamental.
        /// </summary>
        public void UpdateFTTPoints(int lowerBound, int upperBound, bool percentageValues)
        {
            var values = TimePoints.Select(p => p.Y).ToArray();
            upperBound = System.Math.Min(upperBound, values.Length - 1);
            int count = upperBound - lowerBound + 1;

            ModulePoints.Clear();
            PhasePoints.Clear();
            if (count < 2)
                return;

            var module = Math.ComputeModule(values, lowerBound, upperBound + 1);
            _module = module.ToArray();
            _windowLength = count;
            var phase = Math.ComputePhase(values, lowerBound, upperBound + 1);
            double step = Signal.SamplingFrequency / count;
            double fundamental = percentageValues ? Math.GetFoundamentalValue(module, Signal.NetFrequency, Signal.SamplingFrequency, count) : 0;

            ModulePoints.AddRange(module.Select((y, i) => new Point(i * step, percentageValues ? (fundamental == 0 ? 0 : y / fundamental * 100) : y)));
            PhasePoints.AddRange(phase.Select((y, i) => new Point(i * step, y)));
        }
    }

    /// <summary>
    /// The unprocessed samples of a signal that also shows its raw curve.
    /// </summary>
    public class RawSignalViewModel : SignalViewModel
    {
        public RawSignalViewModel(Signal signal) : base(signal)
        {
        }

        public override string Name => Signal.Name + " (raw)";

        public override PointCollection TimePoints => Signal.RawPoints;

        protected override SignalGroupType getGroupFromSignal() => SignalGroupType.Raw;
    }
}
