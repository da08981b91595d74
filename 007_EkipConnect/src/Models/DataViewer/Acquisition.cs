using System.Linq;
using EkipConnect.Models.DataLogging;

namespace EkipConnect.Models.DataViewer
{
    /// <summary>
    /// Acquisition Class
    /// </summary>
    public class Acquisition
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public Acquisition()
        {
            // Signals receive this acquisition as their owner.
            Signals = new SignalCollection(this);
        }

        /// <summary>
        /// Get the acquisition header.
        /// </summary>
        public HeaderInfo HeaderInfo { get; } = new HeaderInfo();

        /// <summary>
        /// Get the collection of signals.
        /// </summary>
        public SignalCollection Signals { get; }

        /// <summary>
        /// Get the collection of times.
        /// </summary>
        public TimeCollection Times { get; } = new TimeCollection();

        /// <summary>
        /// Is there time information as part of the signals.
        /// </summary>
        public bool HasTime => Times.Any();

        /// <summary>
        /// Get the sampling frequency.
        /// </summary>
        public double SamplingFrequency => HeaderInfo.SamplingFrequency;

        /// <summary>
        /// Is the current test session active.
        /// </summary>
        public bool TestSessionActive
        {
            get
            {
                // True only when a test_session signal exists and every sample equals 1; an empty
                // sample list also counts as active.
                if (Signals.Any(x => x.Tag == "test_session"))
                {
                    return Signals.First(x => x.Tag == "test_session").Samples.All(x => x == 1);
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Get the relative time offset for the specified sample.
        /// </summary>
        /// <param name="i">The sample index.</param>
        public double GetTime(int i)
        {
            // Offset from sample 0, e.g. index 50 at 1000 Hz gives 0.05 s; a zero frequency gives
            // infinity or NaN.
            return i * (1 / SamplingFrequency);
        }
    }
}
