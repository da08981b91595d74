using System;
using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// One injected test signal (a phase current, neutral, ground current or voltage). Its
    /// amplitude is kept relative to the device's nominal value, so Amplitude = RelativeAmplitude *
    /// NominalValue; names follow the test channels (IL1, IL2, IL3, INe, IGext, V1, V2, V3 ...).
    /// </summary>
    public class Signal : NotifyPropertyChangedBase
    {
        private string _name;
        private bool _enabled = true;
        private double _maxAmplitude;
        private string _maxUnit;
        private double _relativeAmplitude;
        private double _phase;
        private double _nominalValue = 1.0;
        private string _unit;
        private string _relativeUnit;

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public bool Enabled
        {
            get => _enabled;
            set => SetProperty(ref _enabled, value);
        }

        /// <summary>
        /// Largest amplitude the device accepts, in MaxUnit.
        /// </summary>
        public double MaxAmplitude
        {
            get => _maxAmplitude;
            set => SetProperty(ref _maxAmplitude, value);
        }

        public string MaxUnit
        {
            get => _maxUnit;
            set => SetProperty(ref _maxUnit, value);
        }

        public double RelativeAmplitude
        {
            get => _relativeAmplitude;
            set
            {
                if (SetProperty(ref _relativeAmplitude, value))
                {
                    OnPropertyChanged(nameof(Amplitude));
                }
            }
        }

        /// <summary>
        /// Phase in degrees.
        /// </summary>
        public double Phase
        {
            get => _phase;
            set => SetProperty(ref _phase, value);
        }

        /// <summary>
        /// The device's rating the relative amplitude refers to (In for currents, Un for voltages).
        /// </summary>
        public double NominalValue
        {
            get => _nominalValue;
            set
            {
                if (SetProperty(ref _nominalValue, value))
                {
                    OnPropertyChanged(nameof(Amplitude));
                }
            }
        }

        /// <summary>
        /// Engineering value (RMS) in Unit. Setting it keeps the nominal value and moves the
        /// relative amplitude; a zero nominal value leaves the relative amplitude at zero.
        /// </summary>
        public double Amplitude
        {
            get => RelativeAmplitude * NominalValue;
            set => RelativeAmplitude = NominalValue == 0.0 ? 0.0 : value / NominalValue;
        }

        public string Unit
        {
            get => _unit ?? (IsVoltage ? "V" : "A");
            set => SetProperty(ref _unit, value);
        }

        public string RelativeUnit
        {
            get => _relativeUnit ?? (IsVoltage ? "Un" : "In");
            set => SetProperty(ref _relativeUnit, value);
        }

        public HarmonicCollection Harmonics { get; } = new HarmonicCollection();

        public bool IsCurrent => Name != null && Name.StartsWith("I", StringComparison.Ordinal);

        public bool IsVoltage => Name != null && Name.StartsWith("V", StringComparison.Ordinal);

        public bool IsNeutralCurrent => Name == "INe";

        public bool IsGroundCurrent => IsCurrent && Name.StartsWith("IG", StringComparison.Ordinal);

        public bool IsPhaseCurrent => IsCurrent && !IsNeutralCurrent && !IsGroundCurrent;

        /// <summary>
        /// One period of the waveform in nPoints samples: X is the angle in degrees, Y the
        /// instantaneous value of the fundamental (peak = Amplitude * sqrt 2) plus its harmonics.
        /// A disabled signal gives zeros.
        /// </summary>
        public PointD[] GetPoints(int nPoints)
        {
            var points = new PointD[nPoints];
            var peak = Enabled ? Amplitude * Math.Sqrt(2.0) : 0.0;
            for (int i = 0; i < nPoints; i++)
            {
                var angle = 360.0 * i / nPoints;
                var y = Math.Sin((angle + Phase) * Math.PI / 180.0);
                for (int order = 2; order < Harmonics.Count; order++)
                {
                    var harmonic = Harmonics[order];
                    if (harmonic.PercentAmplitude != 0.0)
                    {
                        y += harmonic.PercentAmplitude / 100.0 * Math.Sin((order * (angle + Phase) + harmonic.Phase) * Math.PI / 180.0);
                    }
                }
                points[i] = new PointD(angle, peak * y);
            }
            return points;
        }

        /// <summary>
        /// Copies every value, harmonics included, into the destination.
        /// </summary>
        public static void Copy(Signal source, Signal destination)
        {
            destination.Name = source.Name;
            destination.Enabled = source.Enabled;
            destination.MaxAmplitude = source.MaxAmplitude;
            destination.MaxUnit = source.MaxUnit;
            destination.NominalValue = source.NominalValue;
            destination.RelativeAmplitude = source.RelativeAmplitude;
            destination.Phase = source.Phase;
            destination._unit = source._unit;
            destination._relativeUnit = source._relativeUnit;
            for (int i = 0; i < source.Harmonics.Count && i < destination.Harmonics.Count; i++)
            {
                destination.Harmonics[i].PercentAmplitude = source.Harmonics[i].PercentAmplitude;
                destination.Harmonics[i].Phase = source.Harmonics[i].Phase;
            }
        }
    }

    /// <summary>
    /// The signals of a test, with lookup by name (null when absent).
    /// </summary>
    public class SignalCollection : List<Signal>
    {
        public SignalCollection() { }

        public SignalCollection(IEnumerable<Signal> signals) : base(signals) { }

        public Signal this[string name] => this.FirstOrDefault(x => x.Name == name);
    }
}
