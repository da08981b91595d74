/*
 * Holds the settings of the warning keyed "FrequencyStability": an on/off flag, a source, upper
 * and lower thresholds and a time, each written through the base class's SetProperty. Its Id is
 * the key WarningCollection indexes it by, so the same collection cannot hold two of them.
 */
namespace EkipConnect.Models
{
    /// <summary>
    /// Warning "FrequencyStability"
    /// </summary>
    public class FrequencyStabilityWarning : Warning
    {
        private bool _enabled;
        private StabilitySourceType _source;
        /// <summary>
        /// Both thresholds start at 0, whereas VoltageStabilityWarning gives its thresholds nonzero
        /// defaults.
        /// </summary>
        private double _thresholdUp;
        private double _thresholdDown;
        private double _time;

        public override string Id => "FrequencyStability";

        public bool Enabled
        {
            get { return _enabled; }
            set { SetProperty(ref _enabled, value); }
        }

        public StabilitySourceType Source
        {
            get { return _source; }
            set { SetProperty(ref _source, value); }
        }

        public double ThresholdUp
        {
            get { return _thresholdUp; }
            set { SetProperty(ref _thresholdUp, value); }
        }

        public double ThresholdDown
        {
            get { return _thresholdDown; }
            set { SetProperty(ref _thresholdDown, value); }
        }

        public double Time
        {
            get { return _time; }
            set { SetProperty(ref _time, value); }
        }
    }
}
