/*
 * Signal-processing helpers over double arrays: scaling, trapezoidal integration, first-order RC
 * filters, an FIR convolution, mean removal, and FFT magnitude, phase and THD. Most methods return
 * a new array, but MergeSignals and SumSignals overwrite their first argument frame by frame and
 * return that same array. ApplyFIRFilter and GetNumSamplesDelayFIR both take their coefficient
 * count from FIRcoeffs.GetCoeffs, so the delay belongs to the filter for the same sampling
 * frequency. ComputeModule and ComputePhase read the same interleaved FFT output, and ComputeThd
 * and GetFoundamentalValue index into such a spectrum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dew.Math;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// The name shadows System.Math in this namespace, so framework calls are written out as
    /// System.Math.
    /// </summary>
    public static class Math
    {
        public static double[] Scale(double[] sources, double scaleFactor)
        {
            return sources.Select(x => x = x * scaleFactor).ToArray();
        }

        /// <summary>
        /// Cumulative trapezoidal integral with step T = 1/samplingFreq, starting from
        /// startingValue. Example at 1 Hz: [0, 2, 4] gives [0, 1, 4], since 0 + 0.5·(2+0) = 1 and 1
        /// + 0.5·(4+2) = 4. An empty input throws at results[0].
        /// </summary>
        public static double[] Integrate(double[] sources, double samplingFreq, double startingValue)
        {
            double[] results = new double[sources.Length];
            double T = 1.0 / samplingFreq;

            results[0] = startingValue;
            for (int i = 1; i < sources.Length; i++)
            {
                results[i] = results[i - 1] + ((T / 2.0) * (sources[i] + sources[i - 1]));
            }

            return results;
        }

        /// <summary>
        /// First-order RC low-pass. Each output moves alpha = T/(RC+T) of the way from the previous
        /// output toward the new input, with RC = 1/(2π·cut). Example: 50 kHz sampling with a 10
        /// kHz cut gives alpha ≈ 0.557. The output starts at the first input, so there is no ramp
        /// up from zero.
        /// </summary>
        public static double[] ApplyLowPassFilter(double[] sources, double samplingFreq, double lowPassCutFreq)
        {
            double[] results = new double[sources.Length];
            double T = 1.0 / samplingFreq;
            double RC = 1.0 / (lowPassCutFreq * 2.0 * System.Math.PI);
            double alpha = T / (RC + T);

            results[0] = sources[0];
            for (int i = 1; i < sources.Length; i++)
            {
                results[i] = results[i - 1] + (alpha * (sources[i] - results[i - 1]));
            }

            return results;
        }

        /// <summary>
        /// First-order RC high-pass with alpha = RC/(RC+T). Each output is alpha times the previous
        /// output plus the latest input step, so a constant input decays toward zero. At 50 kHz
        /// with a 10 Hz cut, alpha ≈ 0.9987.
        /// </summary>
        public static double[] ApplyHighPassFilter(double[] sources, double samplingFreq, double highPassCutFreq)
        {
            double[] outputValues = new double[sources.Length];
            double T = 1.0 / samplingFreq;
            double RC = 1.0 / (highPassCutFreq * 2.0 * System.Math.PI);
            double alpha = RC / (RC + T);

            outputValues[0] = sources[0];
            for (int i = 1; i < sources.Length; i++)
            {
                outputValues[i] = alpha * (outputValues[i - 1] + sources[i] - sources[i - 1]);
            }

            return outputValues;
        }

        /// <summary>
        /// Direct convolution y[i] = Σ h[j]·x[i−j]. Prepending N zeros makes samples before the
        /// start read as zero: padded index i−j+N is original index i−j and always stays in range.
        /// The output keeps the input length, and IntegrationOperator.removePadding skips
        /// GetNumSamplesDelayFIR samples to realign it.
        /// </summary>
        public static double[] ApplyFIRFilter(double[] sources, double samplingFreq)
        {
            double[] h = FIRcoeffs.GetCoeffs(samplingFreq);

            int N = h.Length;
            List<double> inputValuesPadded = sources.ToList();
            inputValuesPadded.InsertRange(0, new double[N]);

            double[] resultSignal = new double[sources.Length];

            for (int i = 0; i < sources.Length; i++)
            {
                double sum = 0;
                for (int j = 0; j < N; j++)
                {
                    sum += h[j] * inputValuesPadded[i - j + N];
                }

                resultSignal[i] = sum;
            }

            return resultSignal;
        }

        /// <summary>
        /// Converts the coefficient count N into samples. The 0.02 factors cancel, leaving
        /// round((N−1)/(fs/net)·180/360·round(fs/net)), which is about (N−1)/2. Example: 101
        /// coefficients at 5000 Hz and 50 Hz give 180°, then 180/360·100 = 50 samples.
        /// </summary>
        public static int GetNumSamplesDelayFIR(double samplingFreq, double netFreq)
        {
            int numSamplesDelayFIR = FIRcoeffs.GetCoeffs(samplingFreq).Length - 1;
            double numDegPeriodDelayFIR = computePhaseDelayFIR(samplingFreq, netFreq, numSamplesDelayFIR) * 0.02 / 360.0;

            int numSamplesPeriod = (int)System.Math.Round(samplingFreq / netFreq);
            return System.Math.Abs((int)System.Math.Round(numDegPeriodDelayFIR * numSamplesPeriod / 0.02));
        }

        public static double[] RemoveGlobalMean(double[] sources)
        {
            double globalMean = sources.Sum() / (double)sources.Length;
            return sources.Select(x => x = x - globalMean).ToArray();
        }

        /// <summary>
        /// Only the first numSamples samples set the mean, so that leading stretch averages zero.
        /// With numSamples 0 the mean is 0/0, and every output is NaN.
        /// </summary>
        public static double[] RemoveStartingMean(double[] sources, int numSamples)
        {
            double startingMean = sources.Take(numSamples).Sum() / (double)numSamples;
            return sources.Select(x => x = x - startingMean).ToArray();
        }

        /// <summary>
        /// Replaces parts of data with mergeData in place. A DC breaker uses one frame covering the
        /// whole array and an RMS threshold of 10× nominal current. Otherwise each frame is one net
        /// period, round(fs/net) samples, with an 11× threshold. The frame [k−frame, k) is handled
        /// each time k reaches a multiple of the frame, so a trailing partial frame is never
        /// touched. Example: 10 kHz at 50 Hz gives 200-sample frames, and with 1050 samples the
        /// last 50 stay as they were.
        /// </summary>
        public static double[] MergeSignals(double[] data, double[] mergeData, bool filterOff, double samplingFreq, double netFreq, bool dcBreaker, int nomCurrent)
        {
            int sampleFrame = data.Length;
            double threashold = 10.0 * nomCurrent;

            if (!dcBreaker)
            {
                sampleFrame = Convert.ToInt32(samplingFreq / netFreq);
                threashold = 11.0 * nomCurrent;
            }

            int k = 0;
            while (k < data.Length)
            {
                k++;
                if (k % sampleFrame == 0)
                {
                    // With the filter on, a frame whose RMS exceeds the threshold is replaced
                    // whole. With the filter off this applies only to AC frames, and quieter
                    // frames still take mergeData at samples that themselves exceed the threshold.
                    // A DC breaker with the filter off is left unchanged.
                    if (!filterOff)
                    {
                        if (trueRMS(data, k - sampleFrame, k) > threashold)
                        {
                            mergeSignals(data, k - sampleFrame, k, mergeData, sampleFrame);
                        }
                    }
                    else if (filterOff && !dcBreaker)
                    {
                        if (trueRMS(data, k - sampleFrame, k) > threashold)
                        {
                            mergeSignals(data, k - sampleFrame, k, mergeData, sampleFrame);
                        }
                        else
                        {
                            conditionalMergeSignals(data, k - sampleFrame, k, mergeData, threashold);
                        }
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Sums only for a DC breaker without one sensor per pole. The frame then spans the whole
        /// array, so the loop fires once at k = Length and adds every sample. Every other case
        /// returns data unchanged.
        /// </summary>
        public static double[] SumSignals(double[] data, double[] sumData, double samplingFreq, double netFreq, bool dcBreaker, bool dcOneSensorPerPole)
        {
            int sampleFrame = data.Length;

            if (!dcBreaker)
            {
                sampleFrame = Convert.ToInt32(samplingFreq / netFreq);
            }

            if (dcBreaker && !dcOneSensorPerPole)
            {
                int k = 0;
                while (k < data.Length)
                {
                    k++;
                    if (k % sampleFrame == 0)
                    {
                        sumSignals(data, k - sampleFrame, k, sumData);
                    }
                }
            }

            return data;
        }

        /// <summary>
        /// Single-sided amplitude spectrum of data[start, end). The transform output is read as
        /// real/imaginary pairs at 2i and 2i+1, so it is sized numSamples+2 to hold bins 0..N/2.
        /// Magnitudes are scaled by 2/N, and bin 0 is halved again because DC has no mirrored half.
        /// Only numSamples/2 bins are returned, e.g. bins 0..99 for 200 samples. Null data or end ≤
        /// start gives null.
        /// </summary>
        public static double[] ComputeModule(double[] data, int start, int end)
        {
            double[] module = null;
            int numSamples = 0;

            if (data != null && end > start)
            {
                numSamples = end - start;

                Vector sourcesSignal = new Vector(numSamples, false);
                Vector trasformedSignal = new Vector(numSamples + 2, false);

                for (int i = 0; i < numSamples; i++)
                {
                    sourcesSignal.Values.Values[i] = data[start + i];
                }

                trasformedSignal.FFT(sourcesSignal, false);

                module = new double[numSamples];

                for (int i = 0; i < numSamples / 2 + 1; i++)
                {
                    module[i] = (2 * (double)System.Math.Sqrt(System.Math.Pow(trasformedSignal.Values.Values[i * 2], 2) + System.Math.Pow(trasformedSignal.Values.Values[(i * 2) + 1], 2))) / numSamples;
                }
                module[0] /= 2;
            }

            return module == null ? null : module.Take(numSamples / 2).ToArray();
        }

        /// <summary>
        /// Phase in degrees of numSamples/2 bins of the same FFT as ComputeModule. A negative real
        /// part adds 180° to the Atan result when the imaginary part is non-negative and subtracts
        /// 180° when it is negative, giving (−180, 180]. A zero real part divides to ±infinity, so
        /// Atan gives ±90°. A bin with both parts zero is NaN. Values pass through float precision.
        /// </summary>
        public static double[] ComputePhase(double[] data, int start, int end)
        {
            double[] phase = null;
            double radiansTODegrees = 180.0 / System.Math.PI;

            if (data != null && end > start)
            {
                int numSamples = end - start;

                Vector sourcesSignal = new Vector(numSamples, false);
                Vector trasformedSignal = new Vector(numSamples + 2, false);

                for (int i = 0; i < numSamples; i++)
                {
                    sourcesSignal.Values.Values[i] = data[start + i];
                }

                trasformedSignal.FFT(sourcesSignal, false);

                phase = new double[numSamples / 2];

                for (int i = 0; i < numSamples / 2; i++)
                {
                    if (trasformedSignal.Values.Values[i * 2] > 0d)
                    {
                        phase[i] = (Convert.ToSingle(System.Math.Atan(trasformedSignal.Values.Values[(i * 2) + 1] / trasformedSignal.Values.Values[i * 2])) * radiansTODegrees);
                    }
                    else if (trasformedSignal.Values.Values[i * 2] < 0d &&
                             trasformedSignal.Values.Values[(i * 2) + 1] >= 0d)
                    {
                        phase[i] = (Convert.ToSingle(System.Math.Atan(trasformedSignal.Values.Values[(i * 2) + 1] / trasformedSignal.Values.Values[i * 2]) + System.Math.PI) * radiansTODegrees);
                    }
                    else if (trasformedSignal.Values.Values[i * 2] < 0d &&
                             trasformedSignal.Values.Values[(i * 2) + 1] < 0d)
                    {
                        phase[i] = (Convert.ToSingle(System.Math.Atan(trasformedSignal.Values.Values[(i * 2) + 1] / trasformedSignal.Values.Values[i * 2]) - System.Math.PI) * radiansTODegrees);
                    }
                    else if (trasformedSignal.Values.Values[i * 2] == 0d &&
                             trasformedSignal.Values.Values[(i * 2) + 1] > 0d)
                    {
                        phase[i] = (Convert.ToSingle(System.Math.Atan(trasformedSignal.Values.Values[(i * 2) + 1] / trasformedSignal.Values.Values[i * 2])) * radiansTODegrees);
                    }
                    else if (trasformedSignal.Values.Values[i * 2] == 0d &&
                             trasformedSignal.Values.Values[(i * 2) + 1] < 0d)
                    {
                        phase[i] = (Convert.ToSingle(System.Math.Atan(trasformedSignal.Values.Values[(i * 2) + 1] / trasformedSignal.Values.Values[i * 2])) * radiansTODegrees);
                    }
                    else if (trasformedSignal.Values.Values[i * 2] == 0d &&
                             trasformedSignal.Values.Values[(i * 2) + 1] == 0d)
                    {
                        phase[i] = double.NaN;
                    }
                }
            }

            return phase;
        }

        /// <summary>
        /// THD in percent from an amplitude spectrum. The fundamental bin is 2·Length/windowLen.
        /// Harmonics 2..40 are read at n times that bin, rounded, while they fall inside the array,
        /// and the root of their squared sum is divided by the fundamental. Example: Length 100
        /// with windowLen 20 puts the fundamental at bin 10 and the harmonics at 20..90. A
        /// non-positive fundamental, empty data or a zero windowLen returns 0.
        /// </summary>
        public static double ComputeThd(double[] data, int windowLen)
        {
            if (data.Length == 0 || windowLen == 0)
            {
                return 0.0;
            }

            int pos = 0;
            double sum = 0.0;
            float frequenza_fondamentale = (float)2 * (float)data.Length / (float)windowLen;
            try
            {
                for (int n = 2; n <= 40; n++)
                {
                    pos = Convert.ToInt32((n * frequenza_fondamentale));
                    if (pos < data.Length)
                    {
                         sum += (data[pos] * data[pos]);
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            sum = (float)System.Math.Sqrt((float)sum);
            if (data[Convert.ToInt32(frequenza_fondamentale)] > 0)
            {
                sum = (sum / data[Convert.ToInt32(frequenza_fondamentale)] * 100);
            }
            else
            {
                sum = 0;
            }
            return sum;
        }

        /// <summary>
        /// Bin spacing is SamplingFreq / signalNumData. For example, 10 kHz over 2000 samples is 5
        /// Hz per bin, so 50 Hz maps to index 10.
        /// </summary>
        public static double GetFoundamentalValue(double[] fft, double NetFreq, double SamplingFreq, int signalNumData)
        {
            double ScarpoFFT = SamplingFreq / signalNumData;
            int fondamentaleInd = (int)System.Math.Round(NetFreq / ScarpoFFT);
            double fondamentaleVal = fft[fondamentaleInd];
            return fondamentaleVal;
        }

        /// <summary>
        /// Filter length in net periods, times 180°. For example, 100 samples at 100 samples per
        /// period give 180°.
        /// </summary>
        private static double computePhaseDelayFIR(double samplingFreq, double netFreq, int filterSamples)
        {
            double numPeriodsFIR = (double)filterSamples / (samplingFreq / netFreq);
            double delayFIR = numPeriodsFIR * 180.0;
            return delayFIR;
        }

        /// <summary>
        /// Adds streamB into streamA over [start, end), stopping at the end of streamA.
        /// </summary>
        private static void sumSignals(double[] streamA, int start, int end, double[] streamB)
        {
            int i = 0;
            i = start;
            while (i < end && i < streamA.Length)
            {
                streamA[i] = streamA[i] + streamB[i];
                i++;
            }
        }

        /// <summary>
        /// Finds the largest absolute value in [start, end). Ties keep the earliest index, and an
        /// all-zero range returns 0 even when start is later.
        /// </summary>
        private static int getPeakIndex(double[] streamIn, int start, int end)
        {
            double max = 0;
            double current;
            int indexOfMax = 0;

            for (int i = start; i < end && i < streamIn.Length; i++)
            {
                current = System.Math.Abs(streamIn[i]);
                if (current > max)
                {
                    max = current;
                    indexOfMax = i;
                }
            }

            return indexOfMax;
        }

        /// <summary>
        /// Overwrites streamA over [start, end) with streamB read at i + indexDifference.
        /// </summary>
        private static void mergeSignals(double[] streamA, int start, int end, double[] streamB, int samplesInPeriod)
        {
            int i = 0, k = 0;
            double m, q;
            int indexOfMaxA = getPeakIndex(streamA, start, end);
            int indexOfMaxB = getPeakIndex(streamB, start, end);
            int indexDifference = indexOfMaxB - indexOfMaxA;

            if (indexDifference > samplesInPeriod - 2 || indexDifference < 0)
            {
                indexDifference = 0;
            }

            indexDifference = 0;

            i = start;
            while (i < end && i < streamA.Length)
            {
                k = i + indexDifference;

                if (k < end && k < streamA.Length && k >= 0)
                {
                    streamA[i] = streamB[k];
                }
                else if (k >= end)
                {
                    // Linear extrapolation through (i−2, a[i−2]) and (i−1, a[i−1]), evaluated at
                    // i. It equals 2·a[i−1] − a[i−2]; for example, 3 then 5 gives 7.
                    m = streamA[i - 1] - streamA[i - 2];
                    q = streamA[i - 2] - (m * (i - 2));
                    streamA[i] = m * i + q;
                }
                i++;
            }
        }

        /// <summary>
        /// The comparison is signed, so negative samples are never copied, whatever their size.
        /// </summary>
        private static void conditionalMergeSignals(double[] streamA, int start, int end, double[] streamB, double threshold)
        {
            int i = 0;
            i = start;
            while (i < end)
            {
                if (streamB[i] > threshold)
                {
                    streamA[i] = streamB[i];
                }
                i++;
            }
        }

        /// <summary>
        /// Example: [3, −4] gives √12.5 ≈ 3.54. An empty or reversed range returns 0.
        /// </summary>
        private static double trueRMS(double[] data, int start, int end)
        {
            double rms = 0.0;

            if (end > start)
            {
                for (int i = start; i < end; i++)
                {
                    rms += data[i] * data[i];
                }
                rms /= (end - start);
                rms = (double)System.Math.Sqrt((double)rms);
            }
            return rms;
        }

    }

    /// <summary>
    /// Position and direction of a change in a signal's activity. IntegrationOperator computes
    /// these and stores them on the Signal.
    /// </summary>
    public class SignalTransition
    {
        public int Index { get; set; }
        public SignalTransitionType Type { get; set; }

        public SignalTransition()
        {
        }
    }

}
