using System.Collections.Generic;
using System.Linq;
using EkipConnect.Helpers;

namespace EkipConnect.Models.Testing
{
    /// <summary>
    /// One harmonic of a test signal: its amplitude as a percentage of the fundamental and its
    /// phase in degrees.
    /// </summary>
    public class Harmonic : NotifyPropertyChangedBase
    {
        private double _percentAmplitude;
        private double _phase;

        public double PercentAmplitude
        {
            get => _percentAmplitude;
            set => SetProperty(ref _percentAmplitude, value);
        }

        public double Phase
        {
            get => _phase;
            set => SetProperty(ref _phase, value);
        }
    }

    /// <summary>
    /// Harmonics indexed by their order: Harmonics[3] is the third harmonic. Orders 0 and 1 are
    /// kept only so that the index is the order.
    /// </summary>
    public class HarmonicCollection : List<Harmonic>
    {
        public const int Orders = 10;

        public HarmonicCollection()
        {
            AddRange(Enumerable.Range(0, Orders).Select(_ => new Harmonic()));
        }
    }
}
