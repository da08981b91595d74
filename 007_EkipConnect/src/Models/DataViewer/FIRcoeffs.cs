using System.Collections.Generic;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// Linear-phase low-pass FIR taps (Hamming-windowed sinc, unity gain at DC) that take the noise
    /// above a quarter of the sampling frequency out of a signal. The taps are symmetric, so the
    /// delay is (taps - 1) / 2 samples, as Math.GetNumSamplesDelayFIR expects.
    /// </summary>
    public static class FIRcoeffs
    {
        private const int NUM_TAPS = 31;

        private static readonly Dictionary<double, double[]> _cache = new Dictionary<double, double[]>();

        public static double[] GetCoeffs(double samplingFreq)
        {
            lock (_cache)
            {
                if (!_cache.TryGetValue(samplingFreq, out var coeffs))
                    _cache[samplingFreq] = coeffs = compute(0.25);
                return (double[])coeffs.Clone();
            }
        }

        /// <summary>
        /// cut is the cut-off frequency as a fraction of the sampling frequency.
        /// </summary>
        private static double[] compute(double cut)
        {
            var h = new double[NUM_TAPS];
            int m = NUM_TAPS - 1;
            double sum = 0;
            for (int n = 0; n < NUM_TAPS; n++)
            {
                double k = n - m / 2.0;
                double sinc = k == 0 ? 2 * cut : System.Math.Sin(2 * System.Math.PI * cut * k) / (System.Math.PI * k);
                double window = 0.54 - 0.46 * System.Math.Cos(2 * System.Math.PI * n / m);
                h[n] = sinc * window;
                sum += h[n];
            }

            for (int n = 0; n < NUM_TAPS; n++)
                h[n] /= sum;

            return h;
        }
    }
}
