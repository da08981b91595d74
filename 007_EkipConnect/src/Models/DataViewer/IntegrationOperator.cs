/*
 * Rebuilds a waveform by integrating a signal's raw samples, then cleans it up for plotting.
 * GetPoints runs transform, which pads the samples with copies of the first and last period,
 * integrates, scales and optionally low-pass and FIR filters them. It then strips the padding
 * together with the FIR delay. With filtering on, it patches the stretches around flat starts or
 * ends using separately integrated forward and time-reversed copies. Mean removal and merging or
 * summing with named sibling signals of the same acquisition come last. Detected transitions are
 * written to the Signal only once and are read back in postprocessValues.
 */
using System.Windows;
using System.Windows.Media;
using System.Linq;
using System.Collections.Generic;
using System;

namespace EkipConnect.Models.DataViewer
{
    public class IntegrationOperator : ScaleOperator
    {
        #region Member Variables

        /// <summary>
        /// Whole periods copied onto each side before integration and filtering, so start-up
        /// transients land in padding that is later discarded.
        /// </summary>
        private const int NUM_PADDED_PERIODS = 10;
        private const int LOW_PASS_FREQUENCY = 10000;
        /// <summary>
        /// Fraction of the peak absolute value that separates signal from no signal in
        /// getTransition. With a peak of 200, the threshold is 6.
        /// </summary>
        private const double THRESHOLD_SIGNAL_TRANSITION = 0.03;
        /// <summary>
        /// Cut frequency of the high-pass used in postProcess against the low-frequency drift that
        /// integration builds up.
        /// </summary>
        private const int HIGH_PASS_FREQUENCY = 10;

        #endregion

        #region Properties

        /// <summary>
        /// When true, the low-pass/FIR stage and the post-processing are skipped, and removePadding
        /// skips no FIR delay because none was introduced.
        /// </summary>
        public bool FilterOff { get; set; }

        #endregion

        #region Private Member Functions

        /// <summary>
        /// The order of steps matters. Padding comes before integration and filtering.
        /// removePadding must follow filter because it also skips the FIR delay. postProcess needs
        /// the unpadded MaxNumSamples array because transition indices lie in that range. The copy
        /// into a MaxNumSamples array leaves zeros where fewer samples exist.
        /// </summary>
        private double[] transform(Signal signal)
        {
            double[] inputValuesPadded = new double[signal.MaxNumSamples];
            signal.Samples.Take(signal.MaxNumSamples).ToArray().CopyTo(inputValuesPadded, 0);

            inputValuesPadded = addPadding(inputValuesPadded, signal);
            inputValuesPadded = integrate(inputValuesPadded, signal);
            inputValuesPadded = scale(inputValuesPadded, signal);

            if (!FilterOff)
            {
                inputValuesPadded = filter(inputValuesPadded, signal);
            }

            inputValuesPadded = removePadding(inputValuesPadded, signal);

            if (!FilterOff)
            {
                inputValuesPadded = postProcess(inputValuesPadded, signal);
            }

            inputValuesPadded = removeMean(inputValuesPadded, signal);
            inputValuesPadded = mergeAndSum(inputValuesPadded, signal);

            return inputValuesPadded;
        }

        /// <summary>
        /// DC signals, and data no longer than one period, are returned unpadded.
        /// </summary>
        private double[] addPadding(double[] data, Signal signal)
        {
            if (signal.IsDc)
            {
                return data;
            }

            if (signal.SamplesInPeriod >= data.Length)
            {
                return data;
            }

            List<double> dataPadded = new List<double>();
            List<double> initialSample = data.Take(signal.SamplesInPeriod).ToList();
            List<double> endSample;

            for (int k = 0; k < NUM_PADDED_PERIODS; k++)
            {
                dataPadded.InsertRange(0, initialSample);
            }

            dataPadded.InsertRange(dataPadded.Count, data);

            // The end block is the last whole period. Example: 200 samples per period and 1000
            // samples give 10 copies of samples 0..199, then the data, then 10 copies of samples
            // 800..999, 5000 in all. With 1050 samples the block is still 800..999, so the
            // trailing 50 are never repeated.
            endSample = data.Skip((data.Length / signal.SamplesInPeriod - 1) * signal.SamplesInPeriod).Take(signal.SamplesInPeriod).ToList();

            for (int k = 0; k < NUM_PADDED_PERIODS; k++)
            {
                dataPadded.InsertRange(dataPadded.Count, endSample);
            }

            return dataPadded.ToArray();
        }

        private double[] integrate(double[] data, Signal signal)
        {
            return Math.Integrate(data, signal.SamplingFrequency, 0.0);
        }

        private double[] scale(double[] data, Signal signal)
        {
            return Math.Scale(data, signal.ScaleFactor);
        }

        private double[] filter(double[] data, Signal signal)
        {
            // First we apply a very high cut LP filter to remove noisy signal samples
            data = Math.ApplyLowPassFilter(data, signal.SamplingFrequency, LOW_PASS_FREQUENCY);

            // Then we apply a FIR filter to get rid of the noise frequencies
            data = Math.ApplyFIRFilter(data, signal.SamplingFrequency);

            return data;
        }

        /// <summary>
        /// Skips the left padding plus the FIR delay and keeps MaxNumSamples. With 200 samples per
        /// period and a 50-sample delay, 2050 samples are skipped. DC data was never padded and is
        /// returned whole.
        /// </summary>
        private double[] removePadding(double[] data, Signal signal)
        {
            if (signal.IsDc)
            {
                return data;
            }

            // If we haven't applied extra padding (because the signal we received is not sufficient to work some aspects of it out) then we return the signal samples
            if (signal.SamplesInPeriod >= data.Length)
            {
                return data.Take(signal.MaxNumSamples).ToArray();
            }

            int filterDelaySamples = FilterOff ? 0 : Math.GetNumSamplesDelayFIR(signal.SamplingFrequency, signal.NetFrequency);

            // Otherwise, we have to remove the padding we applied at the beginning (NUM_PADDED_PERIODS periods of padding)
            return data.Skip(NUM_PADDED_PERIODS * signal.SamplesInPeriod + filterDelaySamples).Take(signal.MaxNumSamples).ToArray();
        }

        /// <summary>
        /// Signals with a flat start keep their offset, because subtracting the global mean would
        /// lift that flat stretch off its level.
        /// </summary>
        private double[] removeMean(double[] data, Signal signal)
        {
            if (signal.FlatStart == false)
            {
                return Math.RemoveGlobalMean(data);
            }

            return data;
        }

        /// <summary>
        /// Siblings are found by name in the same acquisition; the first match is used, with its
        /// plotted Y values. Merging always passes false for filterOff, so MergeSignals takes its
        /// RMS-threshold path whatever FilterOff says. Merging runs before summing.
        /// </summary>
        private double[] mergeAndSum(double[] values, Signal signal)
        {
            if (signal.MergeWith != string.Empty && signal.Acquisition.Signals.Any(x => x.Name == signal.MergeWith))
            {
                Signal mergeSignal = signal.Acquisition.Signals.Where(x => x.Name == signal.MergeWith).First();
                values = Math.MergeSignals(values, mergeSignal.Points.Select(x => x.Y).ToArray(), false, signal.SamplingFrequency, signal.NetFrequency, signal.IsDc, signal.Acquisition.HeaderInfo.NominalCurrent);
            }

            if (signal.SumWith != string.Empty && signal.Acquisition.Signals.Any(x => x.Name == signal.SumWith))
            {
                Signal sumSignal = signal.Acquisition.Signals.Where(x => x.Name == signal.SumWith).First();
                values = Math.SumSignals(values, sumSignal.Points.Select(x => x.Y).ToArray(), signal.SamplingFrequency, signal.NetFrequency, signal.IsDc, signal.Acquisition.HeaderInfo.DcOneSensorPerPole);
            }

            return values;
        }

        /// <summary>
        /// A window counts as flat when the peak magnitude of the whole signal exceeds five times
        /// the window's peak. Example: a peak of 100 with a window maximum of 15 is flat, since 100
        /// &gt; 75.
        /// </summary>
        private bool isFlatSignal(double[] data, int offset, int numSamplesFlat)
        {
            double[] absData = data.Select(x => System.Math.Abs(x)).ToArray();
            double maxFlagSignal = absData.Skip(offset).Take(numSamplesFlat).Max();

            if (absData.Max() > 5.0 * maxFlagSignal)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Integrates two copies of the raw samples. One runs forward in time. The other is
        /// reversed so integration runs from the end back, and is scaled by −ScaleFactor because
        /// reversing time flips the sign of the integral. Each copy is low- and high-pass filtered,
        /// unpadded without any FIR delay since no FIR runs here, and centred on its first
        /// numSamplesFlat samples. The backward copy is reversed back to time order at the end.
        /// </summary>
        private double[] postProcess(double[] values, Signal signal)
        {
            #region Applying postprocessing algorithm to RCForward and RCBackward

            double[] RCForward = new double[signal.MaxNumSamples];
            signal.Samples.Take(signal.MaxNumSamples).ToArray().CopyTo(RCForward, 0);

            double[] RCBackward = new double[signal.MaxNumSamples];
            signal.Samples.Take(signal.MaxNumSamples).ToArray().CopyTo(RCBackward, 0);
            RCBackward = RCBackward.AsEnumerable().Reverse().ToArray();

            int numSamplesFlat;
            int numPeriodsInsignal = signal.Samples.Length / signal.SamplesInPeriod;
            // Length of the leading stretch used for the mean: 10% of the whole periods, at least
            // one, in samples. Example: 5000 samples at 200 per period give 25 periods, so 2
            // periods or 400 samples. With 5 periods the result is 0, raised to 1, so 200 samples.
            numSamplesFlat = (int)(numPeriodsInsignal * 0.1) > 0 ? (int)(numPeriodsInsignal * 0.1) : 1;
            numSamplesFlat *= signal.SamplesInPeriod;

            //RCForward
            RCForward = addPadding(RCForward, signal);
            RCForward = correctPadding(RCForward, signal);
            RCForward = integrate(RCForward, signal);
            RCForward = Math.Scale(RCForward, signal.ScaleFactor);
            RCForward = Math.ApplyLowPassFilter(RCForward, signal.SamplingFrequency, LOW_PASS_FREQUENCY);
            RCForward = Math.ApplyHighPassFilter(RCForward, signal.SamplingFrequency, HIGH_PASS_FREQUENCY);

            if (!signal.IsDc)
            {
                RCForward = RCForward.Skip(NUM_PADDED_PERIODS * signal.SamplesInPeriod).Take(signal.MaxNumSamples).ToArray();
            }

            RCForward = Math.RemoveStartingMean(RCForward, numSamplesFlat);

            //RCBackward
            RCBackward = addPadding(RCBackward, signal);
            RCBackward = correctPadding(RCBackward, signal);
            RCBackward = integrate(RCBackward, signal);
            RCBackward = Math.Scale(RCBackward, -1.0 * signal.ScaleFactor);
            RCBackward = Math.ApplyLowPassFilter(RCBackward, signal.SamplingFrequency, LOW_PASS_FREQUENCY);
            RCBackward = Math.ApplyHighPassFilter(RCBackward, signal.SamplingFrequency, HIGH_PASS_FREQUENCY);

            if (!signal.IsDc)
            {
                RCBackward = RCBackward.Skip(NUM_PADDED_PERIODS * signal.SamplesInPeriod).Take(signal.MaxNumSamples).ToArray();
            }

            RCBackward = Math.RemoveStartingMean(RCBackward, numSamplesFlat);
            RCBackward = RCBackward.AsEnumerable().Reverse().ToArray();

            #endregion

            // Transitions must be stored before postprocessValues reads them from the signal.
            populateTransitions(RCForward, RCBackward, signal);
            postprocessValues(values, signal.Samples, RCForward, RCBackward, signal);
            return values;
        }

        /// <summary>
        /// The end transition is searched on RCBackward in reversed order, where it looks like a
        /// rise. It is therefore retyped as SignalToNoSignal and its index is mirrored: with 1000
        /// samples, index 100 from the end becomes 899. Transitions are stored only if the signal
        /// has none yet, so later calls keep the first set.
        /// </summary>
        private void populateTransitions(double[] RCForward, double[] RCBackward, Signal signal)
        {
            List<SignalTransition> transitions = new List<SignalTransition>();

            if (signal.FlatStart == true)
            {
                SignalTransition transition = getTransition(RCForward, signal.FlatStart, signal);

                if (transition != null)
                {
                    transitions.Add(transition);
                }
            }

            if (signal.FlatEnd == true)
            {
                SignalTransition transition = getTransition(RCBackward.AsEnumerable().Reverse().ToArray(), signal.FlatEnd, signal);

                if (transition != null)
                {
                    transition.Type = SignalTransitionType.SignalToNoSignal;
                    transition.Index = signal.MaxNumSamples - 1 - transition.Index;
                    transitions.Add(transition);
                }
            }

            if (signal.Transitions == null && transitions.Count != 0)
            {
                signal.AddTransitions(transitions);
            }
        }

        /// <summary>
        /// Scans from NumSamplesFlat−1 for the first sample whose magnitude rises above (startFlat)
        /// or falls below 3% of the peak. Returns null when none is found, or on null or empty
        /// input.
        /// </summary>
        private SignalTransition getTransition(double[] data, bool startFlat, Signal signal)
        {
            if (data == null)
            {
                return null;
            }

            if (data.Any() == false)
            {
                return null;
            }

            if (signal == null)
            {
                return null;
            }

            List<double> sources = data.Select(x => System.Math.Abs(x)).ToList();
            double maxTransitionAmplitude = sources.Max() * IntegrationOperator.THRESHOLD_SIGNAL_TRANSITION;

            for (int i = (signal.NumSamplesFlat - 1); i < signal.MaxNumSamples; i++)
            {
                if (sources[i] < maxTransitionAmplitude && startFlat == false)
                {
                    return new SignalTransition()
                    {
                        Index = i,
                        Type = SignalTransitionType.SignalToNoSignal
                    };
                }
                else if (sources[i] > maxTransitionAmplitude && startFlat == true)
                {
                    return new SignalTransition()
                    {
                        Index = i,
                        Type = SignalTransitionType.NoSignalToSignal
                    };
                }
            }

            return null;
        }

        private void postprocessValues(double[] values, int[] samples, double[] RCForward, double[] RCBackward, Signal signal)
        {
            if (signal.Transitions == null || signal.Transitions.Count == 0)
            {
                return;
            }
            foreach (SignalTransition t in signal.Transitions)
            {
                double value = values[t.Index];
                int index = signal.Transitions.IndexOf(t);
                // numSpans is two periods or the samples left after the transition, whichever is
                // fewer.
                double numSpans = System.Math.Min(2 * signal.SamplesInPeriod, signal.MaxNumSamples - t.Index);

                // Samples from just after the previous transition (or from 0) up to the rise take
                // RCForward. The raw samples after the rise are then integrated again, starting
                // from RCForward[end]/ScaleFactor. After scaling they begin exactly at
                // RCForward[end], and they are crossfaded in.
                if (t.Type == SignalTransitionType.NoSignalToSignal && signal.FlatStart == true)
                {
                    int start = index == 0 ? 0 : signal.Transitions[index - 1].Index + 1;
                    int end = t.Index;

                    for (int j = start; j < end; j++)
                    {
                        values[j] = RCForward[j];
                    }

                    double[] RCForwardSpan = new double[(int)numSpans];
                    samples.Skip(end).Take((int)numSpans).ToArray().CopyTo(RCForwardSpan, 0);
                    RCForwardSpan = Math.Integrate(RCForwardSpan, signal.SamplingFrequency, RCForward[end] / signal.ScaleFactor);
                    RCForwardSpan = Math.Scale(RCForwardSpan, signal.ScaleFactor);

                    for (int j = 0; j < numSpans; j++)
                    {
                        // alpha falls from 1 to 1/numSpans. With numSpans 400, j = 0 takes the
                        // fresh integration fully and j = 200 mixes the two half and half.
                        double alpha = (numSpans - j) / numSpans;
                        values[end + j] = alpha * RCForwardSpan[j] + (1 - alpha) * values[end + j];
                    }
                }

                if (t.Type == SignalTransitionType.SignalToNoSignal && signal.FlatEnd == true)
                {
                    // A lone end transition at index 0 is skipped.
                    if (t.Index == 0 && index == signal.Transitions.Count - 1)
                    {
                        continue;
                    }

                    int start = t.Index;
                    // Samples from the fall up to the next transition, or to the end, take
                    // RCBackward.
                    int end = index == signal.Transitions.Count - 1 ? signal.MaxNumSamples : signal.Transitions[index + 1].Index;

                    for (int j = start; j < end; j++)
                    {
                        values[j] = RCBackward[j];
                    }

                    // The blend anchor sits five samples after the fall, clamped to the last
                    // sample. The numSpans raw samples before it are integrated backwards from
                    // zero with the sign flip, then reversed so that element Length−1−j lines up
                    // with sample start−j. A negative Skip count acts as zero.
                    start = System.Math.Min(start + 5, signal.MaxNumSamples - 1);

                    double[] RCBackwardSpan = new double[(int)numSpans];
                    samples.Skip(start - (int)numSpans).Take((int)numSpans).ToArray().CopyTo(RCBackwardSpan, 0);
                    RCBackwardSpan = RCBackwardSpan.AsEnumerable().Reverse().ToArray();
                    RCBackwardSpan = Math.Integrate(RCBackwardSpan, signal.SamplingFrequency, 0.0);
                    RCBackwardSpan = Math.Scale(RCBackwardSpan, -1.0 * signal.ScaleFactor);
                    RCBackwardSpan = RCBackwardSpan.AsEnumerable().Reverse().ToArray();

                    for (int j = 0; j < numSpans; j++)
                    {
                        double alpha = (numSpans - j) / numSpans;

                        // Blends backwards from the anchor with the same falling alpha, leaving
                        // out positions before 0.
                        if (start - j >= 0)
                        {
                            values[start - j] = alpha * RCBackwardSpan[RCBackwardSpan.Length - 1 - j] + (1 - alpha) * values[start - j];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Zeroes a padding block unless every NumSamplesFlat-wide window across its first period
        /// passes isFlatSignal and the matching FlatStart or FlatEnd flag is set. testLimit =
        /// SamplesInPeriod / NumSamplesFlat windows are tested; when that is 0, the flag alone
        /// decides. The left block is the first NUM_PADDED_PERIODS periods and the right block the
        /// last. Data shorter than that skips the right side.
        /// </summary>
        private double[] correctPadding(double[] data, Signal signal)
        {
            int testLimit = signal.SamplesInPeriod / signal.NumSamplesFlat; 
            bool hasLeftBlock = signal.FlatStart;

            for (int j = 0; j < testLimit; j++)
            {
                hasLeftBlock = isFlatSignal(data, j * signal.NumSamplesFlat, signal.NumSamplesFlat) && signal.FlatStart;

                if (!hasLeftBlock)
                {
                    break;
                }
            }

            if (!hasLeftBlock)
            {
                for (int j = 0; (j < NUM_PADDED_PERIODS * signal.SamplesInPeriod) && (j < data.Length); j++)
                {
                    data[j] = 0;
                }
            }

            bool hasRightBlock = signal.FlatEnd;
            int indexRight = data.Length - (NUM_PADDED_PERIODS * signal.SamplesInPeriod);

            if (indexRight < 0)
            {
                return data;
            }

            for (int j = 0; j < testLimit; j++)
            {
                hasRightBlock = isFlatSignal(data.Skip(indexRight).ToArray(), j * signal.NumSamplesFlat, signal.NumSamplesFlat) && signal.FlatEnd;

                if (!hasRightBlock)
                {
                    break;
                }
            }

            if (!hasRightBlock)
            {
                for (int j = 0; (j < NUM_PADDED_PERIODS * signal.SamplesInPeriod) && (j < data.Length); j++)
                {
                    data[j + indexRight] = 0;
                }
            }

            return data;
        }

        #endregion

        #region Public Member Functions

        /// <summary>
        /// During an active test session this defers to the base ScaleOperator. Otherwise each
        /// transformed value is paired with the acquisition time of its index.
        /// </summary>
        public override PointCollection GetPoints(Signal signal)
        {
            if (signal.Acquisition.TestSessionActive == true)
            {
                return base.GetPoints(signal);
            }

            double[] values = transform(signal);
            PointCollection points = new PointCollection();

            points.AddRange(values.Select((x, i) => new Point()
            {
                X = signal.Acquisition.GetTime(i),
                Y = x
            }));

            return points;
        }

        #endregion
    }
}
