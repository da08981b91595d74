/*
 * Stores one channel's raw integer samples and derives lazily cached point series from them: raw
 * points, a series from the assigned SignalOperator when it can run, and magnitude and phase
 * series built from either. Each series is computed on first read and then kept, so samples added
 * or an Operator changed afterwards never reach a series already built. Frequencies, the time axis
 * and scaling come from the owning Acquisition, which SignalCollection assigns on insert and many
 * members dereference. A signal whose name contains "MSP" hands flatness and transition queries to
 * the first sibling naming it in MergeWith.
 */
using EkipConnect.Helpers;
using EkipConnect.Models.DataLogging;
using EkipConnect.Services.Profiling;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using static EkipConnect.Models.DataLogging.HeaderInfo;

namespace EkipConnect.Models.DataViewer
{
    public abstract class Signal
    {
        public abstract string Unit { get; }
        /// <summary>
        /// Generated per instance; SignalCollection appends it to Name when the name is already
        /// taken.
        /// </summary>
        public Guid Id { get; private set; } = Guid.NewGuid();
        public Acquisition Acquisition { get; set; }
        public string Name { get; set; }
        public int Offset { get; set; }
        public string Tag { get; set; }
        public bool IsDc { get; set; }
        public double SamplingFrequency
        {
            get { return Acquisition.HeaderInfo.SamplingFrequency; }
        }
        public double NetFrequency
        {
            get { return Acquisition.HeaderInfo.NetFrequency; }
        }
        public int SampleSize { get; set; }
        public int[] Samples
        {
            // Returns a fresh copy of the backing list on every read, so callers cannot alter the
            // stored samples, but each access allocates, including every read of MaxNumSamples.
            get
            {
                return _samples.ToArray();
            }
        }
        public SignalOperator Operator { get; set; }
        /// <summary>
        /// False only for an IntegrationOperator with at most one net period of samples: at 2400 Hz
        /// sampling and 50 Hz net frequency it needs more than 48 samples. A zero NetFrequency
        /// makes the ratio infinite, so integration is then never computable.
        /// </summary>
        public bool OperatorComputable
        {
            get { return !(Operator is IntegrationOperator) || (Samples.Length > (SamplingFrequency / NetFrequency)); }
        }
        private readonly List<int> _samples = new List<int>();
        /// <summary>
        /// Series caches, each null until its property is first read and never cleared by this
        /// class; only _points is visible to derived types.
        /// </summary>
        protected PointCollection _points;
        private PointCollection _magnitudePoints;
        private PointCollection _phasePoints;
        private PointCollection _rawPoints;
        private PointCollection _rawMagnitudePoints;
        private PointCollection _rawPhasePoints;
        private const int MIN_NUM_SAMPLES_FLATSIGNAL = 3;

        public PointCollection Points
        {
            get
            {
                if (_points != null) return _points;

                // The choice is made once: operator output when an Operator is set and
                // OperatorComputable holds, otherwise RawPoints, and it is cached together with
                // the result.
                return _points = Operator != null && OperatorComputable ? Operator.GetPoints(this) : RawPoints;
            }
        }
        public PointCollection MagnitudePoints
        {
            get
            {
                if (_magnitudePoints != null) return _magnitudePoints;
                // Built from Points, so it follows the operator output when one applied; the Raw
                // variants below use RawPoints instead.
                return _magnitudePoints = getMagnitudePoints();
            }
        }

        public PointCollection PhasePoints
        {
            get
            {
                if (_phasePoints != null) return _phasePoints;
                return _phasePoints = getPhasePoints();
            }
        }

        public PointCollection RawPoints
        {
            get
            {
                if (_rawPoints != null) return _rawPoints;
                return _rawPoints = getRawPoints();
            }
        }
        public PointCollection RawMagnitudePoints
        {
            get
            {
                if (_rawMagnitudePoints != null) return _rawMagnitudePoints;
                return _rawMagnitudePoints = getRawMagnitudePoints();
            }
        }

        public PointCollection RawPhasePoints
        {
            get
            {
                if (_rawPhasePoints != null) return _rawPhasePoints;
                return _rawPhasePoints = getRawPhasePoints();
            }
        }
        public virtual bool Hidden { get; set; } = true;
        public virtual bool Present { get; set; }
        public RoleType Protection { get; set; }
        public bool ShowRaw { get; set; }
        public double Scale50Hz { get; set; }
        public double Scale60Hz { get; set; }
        public double ScaleShunt15 { get; set; }
        public double ScaleShunt20 { get; set; }
        public double ScaleTestSession { get; set; }
        public double ScaleFactor
        {
            // Not cached: recomputed from getScaleFactor on every read, so header or scale changes
            // show at once.
            get { return getScaleFactor(); }
        }
        public bool IsForceScale { get; set; }
        public double ForceScale { get; set; }
        public string AcquisitionUnit { get; set; }
        public bool FlatStart
        {
            get
            {
                // MSP signals report the first sibling whose MergeWith equals this Name; without
                // such a sibling they run the check themselves.
                if (MSPSignal && Acquisition.Signals.Any(x => x.MergeWith == Name))
                {
                    return Acquisition.Signals.Where(x => x.MergeWith == Name).First().FlatStart;
                }

                // True when the peak absolute sample exceeds five times the peak of the first
                // NumSamplesFlat samples: a window peak of 10 with an overall peak of 60 gives
                // true, with 40 gives false. Max throws on an empty sequence, so at least one
                // sample is required.
                var maxTotal = _samples.Take(MaxNumSamples).Select(x => System.Math.Abs(x)).Max();
                var maxFirst = _samples.Take(NumSamplesFlat).Select(x => System.Math.Abs(x)).Max();
                if (maxTotal > 5.0 * maxFirst) return true;
                return false;
            }
        }

        public bool FlatEnd
        {
            get
            {
                if (MSPSignal && Acquisition.Signals.Any(x => x.MergeWith == Name))
                {
                    return Acquisition.Signals.Where(x => x.MergeWith == Name).First().FlatEnd;
                }

                var maxTotal = _samples.Take(MaxNumSamples).Select(x => System.Math.Abs(x)).Max();
                // Skips Length-NumSamplesFlat samples. With 100 samples and a window of 6 it
                // reads indexes 94 to 99, so the last sample is included. With fewer samples than
                // the window, the skip count is negative and the read starts at index 0.
                var maxLast = _samples.Skip(MaxNumSamples - NumSamplesFlat).Take(NumSamplesFlat).Select(x => System.Math.Abs(x)).Max();
                // Same five-times rule as FlatStart, applied to the trailing window.
                if (maxTotal > 5.0 * maxLast) return true;
                return false;
            }
        }

        public int MaxNumSamples
        {
            get
            {
                return Samples.Length;
            }
        }

        public int SamplesInPeriod
        {
            get
            {
                // A zero net frequency yields -1 instead of dividing; otherwise the ratio
                // truncates, so 4800 / 60 gives 80 and 1000 / 60 gives 16.
                if (NetFrequency == 0) return -1;
                return (int)(SamplingFrequency / NetFrequency);
            }
        }

        public int NumSamplesFlat
        {
            get
            {
                // The window size depends on the exact header sampling frequency; any rate other
                // than the four listed falls back to MIN_NUM_SAMPLES_FLATSIGNAL, which is 3.
                if (Acquisition.HeaderInfo.SamplingFrequency == 1200) return 6;
                if (Acquisition.HeaderInfo.SamplingFrequency == 2400) return 12;
                if (Acquisition.HeaderInfo.SamplingFrequency == 4800) return 18;
                if (Acquisition.HeaderInfo.SamplingFrequency == 9600) return 24;
                else return MIN_NUM_SAMPLES_FLATSIGNAL;
        }
    }

        /// <summary>
        /// Case-sensitive substring test on Name; a null Name throws.
        /// </summary>
        public bool MSPSignal => Name.Contains("MSP");
        /// <summary>
        /// Names an MSP signal whose FlatStart, FlatEnd and Transitions are answered by this
        /// signal.
        /// </summary>
        public string MergeWith { get; set; }
        public string SumWith { get; set; }

        private List<SignalTransition> _transitions;

        public List<SignalTransition> Transitions
        {
            get
            {
                if (MSPSignal && Acquisition.Signals.Any(x => x.MergeWith == Name))
                {
                    return Acquisition.Signals.Where(x => x.MergeWith == Name).First().Transitions;
                }

                // Null until AddTransitions runs; the stored list itself is returned, not a copy.
                return _transitions;
            }
        }

        private PointCollection getMagnitudePoints()
        {
            var bufferSamples = Points.Select(x => x.Y).ToArray();
            // Passes the Y values of Points with start 0 and length MaxNumSamples, the raw sample
            // count. Each output value i is then plotted at Acquisition.GetTime(i), so X is
            // rebuilt from the index rather than copied from Points.
            var mag = Math.ComputeModule(bufferSamples, 0, MaxNumSamples).ToArray();

            PointCollection collection = new PointCollection();

            collection.AddRange(mag.Select((x, i) => new Point
            {
                X = Acquisition.GetTime(i),
                Y = x
            }));

            return collection;
        }

        private PointCollection getPhasePoints()
        {
            var ph = Math.ComputePhase(Points.Select(x => x.Y).ToArray(), 0, MaxNumSamples).ToArray();

            PointCollection collection = new PointCollection();
            collection.AddRange(ph.Select((x, i) => new Point
            {
                X = Acquisition.GetTime(i),
                Y = x
            }));

            return collection;
        }

        /// <summary>
        /// Overridable; the base version plots each raw integer sample, without ScaleFactor, at
        /// Acquisition.GetTime of its index.
        /// </summary>
        protected virtual PointCollection getRawPoints()
        {
            var collection = new PointCollection();

            collection.AddRange(Samples.Take(MaxNumSamples).Select((x, i) => new Point
            {
                X = Acquisition.GetTime(i),
                Y = x
            }));

            return collection;
        }

        private PointCollection getRawMagnitudePoints()
        {
            // Mirrors getMagnitudePoints over RawPoints, so operator output never affects it.
            var bufferSamples = RawPoints.Select(x => x.Y).ToArray();
            var mag = Math.ComputeModule(bufferSamples, 0, MaxNumSamples).ToArray();

            PointCollection collection = new PointCollection();

            collection.AddRange(mag.Select((x, i) => new Point
            {
                X = Acquisition.GetTime(i),
                Y = x
            }));

            return collection;
        }

        private PointCollection getRawPhasePoints()
        {
            var ph = Math.ComputePhase(RawPoints.Select(x => x.Y).ToArray(), 0, MaxNumSamples).ToArray();

            PointCollection collection = new PointCollection();
            collection.AddRange(ph.Select((x, i) => new Point
            {
                X = Acquisition.GetTime(i),
                Y = x
            }));

            return collection;
        }

        protected double getScaleFactor()
        {
            // A forced scale bypasses every rule below and is returned as given, not inverted.
            if (IsForceScale) return ForceScale;

            var headerInfo = Acquisition.HeaderInfo;
            // Any net frequency other than exactly 60 selects the 50 Hz scale.
            var scale = headerInfo.NetFrequency == 60 ? Scale60Hz : Scale50Hz;
            if (IsDc)
            {
                // A shunt scale replaces the base only when the header shunt matches and that
                // scale is nonzero; otherwise the frequency scale stays.
                if (headerInfo.DcShunt == 15 && ScaleShunt15 != 0)
                    scale = ScaleShunt15;
                if (headerInfo.DcShunt == 20 && ScaleShunt20 != 0)
                    scale = ScaleShunt20;

                if (AcquisitionUnit == "In") scale = scale / headerInfo.NominalCurrent;
            }
            else
            {
                // AC per-unit scaling divides by the peak nominal current: Scale50Hz 2 with
                // NominalCurrent 100 gives 2 / 141.42 = 0.01414, so the method returns about
                // 70.71.
                if (AcquisitionUnit == "In") scale = scale / (headerInfo.NominalCurrent * System.Math.Sqrt(2));

                // During a test session a current signal's scale is replaced outright, which
                // discards the division above.
                if (Acquisition.TestSessionActive && (this is EkipConnect.Models.DataViewer.CurrentSignal))
                    scale = (ScaleTestSession != 0) ? ScaleTestSession / headerInfo.NominalCurrent : 1.0 / headerInfo.NominalCurrent;

                if ((this is EkipConnect.Models.DataViewer.VoltageSignal) && headerInfo.VoltageTransformerPresent && (headerInfo.SecondaryVoltage != 0))
                {
                    // The double cast forces floating-point division of secondary over nominal
                    // voltage.
                    scale = scale * ((double)headerInfo.SecondaryVoltage / headerInfo.NominalVoltage);
                }
            }

            // Returns the reciprocal; a scale of 0 yields positive infinity rather than an
            // exception, because this is double division.
            return 1.0 / scale;
        }

        public void AddSample(int sample)
        {
            _samples.Add(sample);
        }

        public void AddTransitions(IEnumerable<SignalTransition> transitions)
        {
            // Replaces any earlier list rather than appending to it, and enumerates the argument
            // once.
            _transitions = new List<SignalTransition>();
            _transitions.AddRange(transitions);
        }

        public double[] GetTimes()
        {
            if (!Acquisition.HasTime)
            {
                // Without acquisition time data, times are index divided by SamplingFrequency, so
                // at 1200 Hz the second sample sits at 1/1200, about 0.000833.
                return Enumerable.Range(0, Samples.Length)
                                 .Select(x => x * (1.0 / SamplingFrequency))
                                 .ToArray();
            }

            // Otherwise each index is mapped through Acquisition.GetTime; either way the array
            // length matches Samples.
            return Enumerable.Range(0, Samples.Length)
                                .Select(i => Acquisition.GetTime(i))
                                .ToArray();
        }
    }
}
